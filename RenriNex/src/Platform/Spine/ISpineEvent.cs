/*
 * Declares a Spine event definition whose only member is its name.
 */
namespace RenriNex.Platform.Spine
{
    public interface ISpineEvent
    {
        string Name { get; }
    }
}
