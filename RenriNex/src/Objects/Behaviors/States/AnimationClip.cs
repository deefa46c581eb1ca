/*
 * Abstract animation clip that AnimationController stores per key and drives: start, stop, timing,
 * looping, normalization and time scale. It can also be detached from and reattached to the update
 * list for pausing.
 */
using RenriNex.Objects.Models.Components.Animations;
using RenriNex.Script;

namespace RenriNex.Objects.Behaviors.States
{
    public abstract class AnimationClip
    {
        public abstract void Stop();
        public abstract float GetDuration();
        public abstract float GetFillTime();
        public abstract float ActualTime { get; }
        public abstract bool Executing { get; }
        public abstract bool Circled { get; set; }
        public abstract bool Normalized { get; set; }
        public abstract float TimeScale { get; set; }
        public abstract ScriptCommandState StartAsync(float time);
        public abstract float GetAnimationScale();
        public abstract void SetTime(float time);
        public abstract void RemoveFromUpdateList();
        public abstract void AddToUpdateList();
    }
}
