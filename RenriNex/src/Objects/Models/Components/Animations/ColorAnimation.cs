/*
 * Fades a visual object's color from its current color to a target. SetColor captures the start
 * color, the target and the duration. OnInterpolateFrame blends the two captured colors with the
 * weights it receives and ignores the frames themselves. OverrideDuration reports the captured
 * duration.
 */
namespace RenriNex.Objects.Models.Components.Animations
{
    using System;
    using RenriNex.Core;
    using RenriNex.Mathematics;
    using RenriNex.Objects.Models.Abstracts;
    using RenriNex.Objects.Models.Components.Attributes;

    [GenerateBooster]
    [InternalComponent]
    public partial class ColorAnimation : BasicAnimationModel<VisualObject, ColorAnimationFrame>
    {
        private Color _from;
        private Color _to;
        private float _duration;

        [BranoniaBrowsable(false)]
        public override float OverrideDuration
        {
            get
            {
                return _duration;
            }
        }

        public override bool OnInterpolateFrame(float time, ColorAnimationFrame alphaAnimationFrame,
            ColorAnimationFrame animationFrame, float fromK, float toK)
        {
            // Uses the captured colors rather than frame data, so SetColor must run first; with
            // fromK 0.75 and toK 0.25 the result is three quarters start color and one quarter
            // target.
            var color = _from * fromK + _to * toK;
            AnimatedObject.SetColorRgb(color);
            return true;
        }

        public void SetColor(Color value, float duration)
        {
            // The start is whatever color the object has at the moment of the call.
            _from = AnimatedObject.Color;
            _to = value;
            _duration = duration;
        }

        public override Type[] GetSupportedClasses()
        {
            return new Type[] { typeof(VisualObject) };
        }
    }
}
