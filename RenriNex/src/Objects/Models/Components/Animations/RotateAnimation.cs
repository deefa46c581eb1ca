/*
 * Turns the source object toward a target angle over Duration by nudging its current rotation on
 * each call, so rotation changed by other code partway through is folded into the remaining
 * motion.
 */
using System;
using RenriNex.Objects.Models.Abstracts;

namespace RenriNex.Objects.Models.Components.Animations
{
    public class RotateAnimation : BasicAnimationModel<VisualObject, TransformAnimationFrame>
    {
        public RotateAnimation(VisualObject source)
        {
            Object = source;
        }

        public float Duration
        {
            get;
            set;
        }

        public override float OverrideDuration => Duration;

        public float Value
        {
            get;
            set;
        }

        public override Type[] GetSupportedClasses()
        {
            return new Type[] { };
        }

        private float _prevTime;

        public override bool InterpolateFrame(float time, BasicAnimationFrame @from, BasicAnimationFrame to, float fromK,
            float toK)
        {
            if (time >= Duration)
                Source.Rotation = Value;
            else
            {
                // A time earlier than the previous call counts as a restart, so elapsed time is
                // measured from zero again.
                if (time < _prevTime)
                    _prevTime = 0;
                // This is the rate that closes the remaining gap exactly at Duration: with
                // Duration 2, Value 90, rotation 0 and time 0.5, the rate is 90 / 1.5 = 60 and
                // rotation becomes 30.
                var delta = (Value - Source.Rotation) / (Duration - time);
                Source.Rotation += delta * (time - _prevTime);
                _prevTime = time;
            }
            return true;
        }
    }
}
