/*
 * Trigger callback that reports whether the trigger should reset.
 */
using RenriNex.Objects.Models.Components;

namespace RenriNex.Objects.Models.Scripting
{
    public interface ITriggerCallback
    {
        bool ResetTrigger { get; }
    }
}
