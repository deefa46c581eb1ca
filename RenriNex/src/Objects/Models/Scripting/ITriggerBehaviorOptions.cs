/*
 * Trigger behavior options with a settable enabled flag.
 */
namespace RenriNex.Objects.Models.Scripting
{
    public interface ITriggerBehaviorOptions
    {
        bool Enabled { get; set; }
    }
}
