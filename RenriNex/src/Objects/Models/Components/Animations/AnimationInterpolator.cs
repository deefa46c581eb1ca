/*
 * Maps an animation progress value to an eased value. The base interpolator returns its input
 * unchanged, and subclasses override Interpolate to reshape the curve.
 */
namespace RenriNex.Objects.Models.Components.Animations
{
    using RenriNex.Core;
    using RenriNex.Engine.Animations;
    using RenriNex.Mathematics;

    [GenerateBooster]
    public partial class AnimationInterpolator
    {
        public override string ToString()
        {
            return "Default";
        }

        public virtual float Interpolate(float value)
        {
            return value;
        }
    }

    public class SmoothStartAndFinishInterpolator : AnimationInterpolator
    {
        public override string ToString()
        {
            return "SmoothStartAndFinish";
        }

        /// <summary>
        /// Shifts by 0.5 and scales by pi, so progress 0..1 covers -pi/2..pi/2, then maps sine's
        /// -1..1 onto 0..1; 0 gives 0, 0.25 gives about 0.146, 0.5 gives 0.5 and 1 gives 1.
        /// </summary>
        public float Interpolate0(float value)
        {
            value -= 0.5f;
            value *= 3.1415927f;
            return (1 + MathF.Sin(value)) * 0.5f;
        }

        public override float Interpolate(float value)
        {
            value = Interpolate0(value);
            return value;
        }
    }
}
