/*
 * Trigger behavior with a settable enabled flag.
 */
namespace RenriNex.Objects.Models.Scripting
{
    public interface ITriggerBehavior
    {
        bool Enabled { get; set; }
    }
}
