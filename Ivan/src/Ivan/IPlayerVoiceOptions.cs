/*
 * Groups seven settable Dummy entries for voice cues: going to a target, unavailable target,
 * activating an object, object activated, grabbing loot, activated and idle.
 */
using RenriNex.Objects.Models.Entities;

namespace Ivan
{
    public interface IPlayerVoiceOptions
    {
        Dummy VoiceGoToTarget { get; set; }
        Dummy VoiceTargetUnavailable { get; set; }
        Dummy VoiceActivateObject { get; set; }
        Dummy VoiceObjectActivated { get; set; }
        Dummy VoiceGrabLoot { get; set; }
        Dummy VoiceActivated { get; set; }
        Dummy VoiceIdle { get; set; }
    }
}
