/*
 * Raises an event with a frame time. The time goes into a parameter dictionary under the "time"
 * key and is forwarded to the event's obsolete Rise overload in Id parameter mode.
 */
namespace RenriNex.Objects.Models.Components.Animations
{
    using System;
    using System.Collections.Generic;
    using RenriNex.Objects.Models.Abstracts;
    using RenriNex.Objects.Models.Events;

    [Obsolete]
    public class EventAnimationFrame : Event
    {
        public void Rise(VisualControl control, float time)
        {
#pragma warning disable CS0618 // Type or member is obsolete
            this.Rise(control, new Dictionary<string, object>() { { "time", time } }, RenriNex.Script.NativeExecutor.ScriptParametersMode.Id, false);
#pragma warning restore CS0618 // Type or member is obsolete
        }
    }
}
