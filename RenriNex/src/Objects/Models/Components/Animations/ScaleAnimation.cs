/*
 * Scales a visual object from its current scale to a target and can reshape the timing. SetScale
 * stores the duration and rebuilds two frames. SetInterpolator installs a curve that ApplyFrame
 * uses to remap playback time before the base applies it. OnInterpolateFrame blends the scale axis
 * by axis.
 */
namespace RenriNex.Objects.Models.Components.Animations
{
    using System;
    using RenriNex.Core;
    using RenriNex.Mathematics;
    using RenriNex.Objects.Models.Abstracts;
    using RenriNex.Objects.Models.Components.Attributes;

    [ComponentName("Scale Animation")]
    [InternalComponent]
    public class ScaleAnimation : BasicAnimationModel<VisualObject, ScaleAnimationFrame>
    {
        private AnimationInterpolator _interpolator;
        /// <summary>
        /// Set only by SetScale and used only to normalize time for the interpolator.
        /// </summary>
        private float _duration;

        public override Type[] GetSupportedClasses()
        {
            return new Type[] { typeof(VisualObject) };
        }

        public void SetInterpolator(AnimationInterpolator interpolator)
        {
            _interpolator = interpolator;
        }

        public override void ApplyFrame(float time, bool playsScriptsAndSounds = true)
        {
            // Normalizes time to 0..1, eases it, then scales it back; with duration 2, time 0.5
            // and the smooth start-and-finish curve, 0.25 becomes about 0.146 and the base
            // receives about 0.293. Without a prior SetScale, _duration is 0 and the division
            // gives infinity or NaN.
            if (_interpolator != null)
                time = _interpolator.Interpolate(time / _duration) * _duration;
            base.ApplyFrame(time, playsScriptsAndSounds);
        }

        public void SetScale(Vector to, float duration)
        {
            _duration = duration;
            Frames.Clear();
            NewFrame(0).Scale = Source.Transform.Scale;
            NewFrame(duration).Scale = to;
        }

        public override bool OnInterpolateFrame(float time, ScaleAnimationFrame from, ScaleAnimationFrame to, float fromK, float toK)
        {
            // For example, ScaleX from 1 to 3 with fromK 0.5 and toK 0.5 gives 2.
            Source.ScaleX = from.ScaleX * fromK + to.ScaleX * toK;
            Source.ScaleY = from.ScaleY * fromK + to.ScaleY * toK;
            Source.ScaleZ = from.ScaleZ * fromK + to.ScaleZ * toK;
            return true;
        }
    }
}
