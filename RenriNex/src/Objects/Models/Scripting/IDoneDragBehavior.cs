using RenriNex.Objects.Models.Scenes;

namespace RenriNex.Objects.Models.Scripting
{
    /// <summary>
    /// Hook invoked with DoneDragArgs when a drag is done.
    /// </summary>
    public interface IDoneDragBehavior
    {
        void DoneDrag(DoneDragArgs e);
    }
}
