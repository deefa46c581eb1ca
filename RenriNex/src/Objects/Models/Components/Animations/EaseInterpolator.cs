/*
 * Lets an engine Easing act as a frame interpolator, passing progress straight to its Ease method.
 */
namespace RenriNex.Objects.Models.Components.Animations
{
    using RenriNex.Engine.Animations;

    public class EaseInterpolator : AnimationInterpolator
    {
        private Easing _ease;

        public EaseInterpolator(Easing ease)
        {
            this._ease = ease;

        }


        public override float Interpolate(float value)
        {
            return this._ease.Ease(value);
        }
    }
}
