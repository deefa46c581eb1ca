/*
 * Easing curves that map progress t to an eased value. They are linear, a plain power curve, and a
 * symmetric ease-in-out built from two mirrored power halves. Shared static instances cover common
 * settings.
 */
using System;
using RenriNex.Mathematics;

namespace RenriNex.Objects.Behaviors
{
    public abstract class Ease
    {
        public abstract float Interpolate(float t);

        public static Ease Linear = new LinearEase();

        public static Ease Quadric = new PowInEase(2);

        public static SmoothEase SoftSmooth = new SmoothEase(0.25f);

        public static SmoothEase HalfSmooth = new SmoothEase(0.5f);

        public static SmoothEase Smooth = new SmoothEase(1);

        public static SmoothEase SmoothQuadric = new SmoothEase(2f);
    }


    public class LinearEase : Ease
    {
        public override float Interpolate(float t)
        {
            return t;
        }
    }

    public class PowInEase : Ease
    {
        float _pow;
        public PowInEase(float pow)
        {
            _pow = pow;
        }
        public override float Interpolate(float t)
        {
            return (float)Math.Pow(t, _pow);
        }
    }

    public class SmoothEase : Ease
    {
        float _pow;
        /// <summary>
        /// A positive pow gives exponent 1 + pow, so 0.5 becomes 1.5. Zero or a negative pow gives
        /// 1/(1 − pow), so −1 becomes 0.5 and 0 becomes 1, which is linear.
        /// </summary>
        public SmoothEase(float pow)
        {
            if (pow > 0)
                _pow = 1 + pow;
            else
                _pow = 1/(1 - pow);
        }

        /// <summary>
        /// With exponent 2, t = 0.25 gives (0.5)² × 0.5 = 0.125, and t = 0.75 mirrors to 1 − 0.125
        /// = 0.875. The curve passes through 0.5 at t = 0.5.
        /// </summary>
        public override float Interpolate(float t)
        {
            if (t < 0.5f)
                return (float)Math.Pow(t / 0.5f, _pow) * 0.5f;
            else 
                return 1 - (float)Math.Pow((1 - t) / 0.5f, _pow) * 0.5f;
        }
    }

    public class PowInNormalizedEase : Ease
    {
        float _pow;
        /// <summary>
        /// Uses the same exponent mapping as SmoothEase but applies a single power curve with no
        /// mirrored half.
        /// </summary>
        public PowInNormalizedEase(float pow)
        {
            if (pow > 0)
                _pow = 1 + pow;
            else
                _pow = 1 / (1 - pow);
        }
        public override float Interpolate(float t)
        {
            return (float)Math.Pow(t, _pow);
        }
    }


}
