/*
 * Implemented by items with a settable expanded or collapsed state.
 */
namespace RenriNex.Objects.Models.Scenes
{
    public interface IExpandable
    {
        bool Expanded { get; set; }
    }
}
