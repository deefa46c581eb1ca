/*
 * Fades a VisualObject's alpha from its current value to a target value over a set duration.
 * SetAlpha records the start, the target and the duration. ApplyFrame can ease the time first, and
 * OnInterpolateFrame writes the blended alpha into the object's color.
 */
using System;
using RenriNex.Engine.Serialization.Attributes;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components.Attributes;
using RenriNex.Mathematics;
using RenriNex.Core;

namespace RenriNex.Objects.Models.Components.Animations
{
    [InternalComponent]
    [GenerateBooster]
    public class AlphaAnimation : BasicAnimationModel<VisualObject, AlphaAnimationFrame>
    {
        /// <summary>
        /// Start and target alpha on the 0..255 byte scale, both set by SetAlpha.
        /// </summary>
        private float _from;
        private float _to;
        /// <summary>
        /// Reported as OverrideDuration, so BasicAnimation uses it as the playing length and as the
        /// divisor when the surrounding frames share one time.
        /// </summary>
        private float _duration;
        private AnimationInterpolator _interpolator;

        [BranoniaBrowsable(false)]
        public override float OverrideDuration
        {
            get
            {
                return _duration;
            }
        }

        public void SetInterpolator(AnimationInterpolator interpolator)
        {
            _interpolator = interpolator;
        }

        public override void ApplyFrame(float time, bool playsScriptsAndSounds = true)
        {
            
            // The eased fraction scales the duration. For example, with duration 2, time 1 and an
            // eased value of 0.25, the time becomes 0.5.
            if (_interpolator != null)
            {
                time = _interpolator.Interpolate(time / _duration) * _duration;
            }
            base.ApplyFrame(time, playsScriptsAndSounds);
        }

        /// <summary>
        /// Blends by the weights alone and ignores both frames. For example, _from 0, _to 255,
        /// fromK 0.5 and toK 0.5 give 127.5, which is stored as byte 127.
        /// </summary>
        public override bool OnInterpolateFrame(float time, AlphaAnimationFrame alphaAnimationFrame, AlphaAnimationFrame animationFrame, float fromK, float toK)
        {
            var a =_from * fromK + _to * toK;
            AnimatedObject.Color=new Color(AnimatedObject.Color, (byte)a);	
            return true;
		}

        /// <summary>
        /// value is a fraction that is scaled to 0..255, while the start is the alpha the object
        /// has at the moment of this call.
        /// </summary>
        public void SetAlpha(float value, float duration)
        {
            _from = AnimatedObject.Color.A;
            _to = value * 255;
            _duration = duration;
        }

        public override Type[] GetSupportedClasses()
        {
            return new[] { typeof(VisualObject) };
        }
    }

    [GenerateBooster]
    public class AlphaAnimationFrame : BasicAnimationFrame<VisualObject>
    {

    }
}
