/*
 * Declares a Spine animation's name, duration, built-in events and assignable custom events.
 */
namespace RenriNex.Platform.Spine
{
    public interface ISpineAnimation
    {
        float Duration { get; }

        string Name { get; }

        SpineAnimationEvent[] Events { get; }

        SpineAnimationEvent[] CustomEvents { get; set; }
    }
}
