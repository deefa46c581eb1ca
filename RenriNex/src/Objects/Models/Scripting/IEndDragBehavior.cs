using RenriNex.Objects.Models.Scenes;

namespace RenriNex.Objects.Models.Scripting
{
    /// <summary>
    /// Hook invoked with EndDragArgs when a drag ends.
    /// </summary>
    public interface IEndDragBehavior
    {
        void EndDrag(EndDragArgs e);
    }
}
