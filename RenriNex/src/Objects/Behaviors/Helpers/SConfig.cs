/*
 * Describes a timed easing with an Ease curve, a nominal duration and a minimum speed. The static
 * presets use SmoothQuadric and are shared instances. Equal is the 1e-8 tolerance compare used by
 * LFloat and SFloat.
 */
using RenriNex.Mathematics;

namespace RenriNex.Objects.Behaviors.Helpers
{
    public class SConfig
    {
        public static SConfig Slowest = new SConfig(2f, 0.25f);
        public static SConfig VerySlow = new SConfig(1.2f, 0.25f);
        public static SConfig Slow = new SConfig(0.6f, 0.5f);
        public static SConfig Default = new SConfig(0.3f, 1f);
        public static SConfig Normal = new SConfig(0.225f, 2f);
        public static SConfig Fast = new SConfig(0.15f, 2f);
        private readonly Ease _ease;
        private readonly float _duration;
        private readonly float _minVelocity;

        public SConfig(Ease ease, float duration, float minVelocity = 0)
        {
            _ease = ease;
            _duration = duration;
            _minVelocity = minVelocity;
        }

        public SConfig(float duration, float minVelocity)
        {
            _ease = Ease.SmoothQuadric;
            _duration = duration;
            _minVelocity = minVelocity;
        }

        /// <summary>
        /// Maps elapsed time to eased progress. It returns 1 once the time passes the duration, or
        /// when the duration is near zero, as for a zero-length move.
        /// </summary>
        public float CalcU(float len, float actualTime)
        {
            float duration = CalcDuration(len);
            if (duration < 0.00000001f)
            {
                return 1;
            }
            if (actualTime > duration)
            {
                return 1;
            }
            return _ease.Interpolate(actualTime / duration);
        }

        public virtual float Interpolate(float from, float to, float actualTime)
        {
            float u = CalcU(MathF.Abs(to - from), actualTime);
            return MathF.Lerp(from, to, u);
        }

        public static bool Equal(float a, float b)
        {
            return MathF.Equal(a, b, 0.00000001f);
        }

        /// <summary>
        /// Shortens the duration only when the move is too slow for minVelocity. With Default (0.3,
        /// 1), a length of 0.15 gives speed 0.5 &lt; 1, so it lasts 0.15; a length of 3 gives speed
        /// 10 and keeps 0.3.
        /// </summary>
        private float CalcDuration(float len)
        {
            if (len / _duration < _minVelocity)
            {
                return len / _minVelocity;
            }
            return _duration;
        }
    }
}
