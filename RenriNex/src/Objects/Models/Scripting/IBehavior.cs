/*
 * Marks a behavior with a settable loaded flag.
 */
namespace RenriNex.Objects.Models.Scripting
{
    public interface IBehavior
    {
        bool Loaded { get; set; }
    }
}
