using System;

namespace RenriNex.Mathematics
{
    /// <summary>
    /// Float maths in one place: constants, System.Math in float, tolerant comparison, clamping,
    /// interpolation and the shared random source. Not thread safe: every caller shares one Random.
    /// Equal, Clamp and Saturate also read as float extensions (x.Saturate()).
    /// </summary>
    public static class MathF
    {
        public const float PI = (float)Math.PI;
        public const float Pi = PI;
        public const float PiOver2 = PI / 2;
        public const float TwoPi = PI * 2;
        public const float DoublePi = TwoPi;

        const float EqualEpsilon = 1e-8f;

        private static readonly Random _random = new Random();

        /// <summary>
        /// Uniform in [min, max).
        /// </summary>
        public static float Random(float min, float max)
        {
            return min + (float)_random.NextDouble() * (max - min);
        }

        /// <summary>
        /// Uniform integer in [min, max], both ends included (Random(0, 1) is a coin).
        /// </summary>
        public static int Random(int min, int max)
        {
            if (max < min)
                return min;
            return _random.Next(min, max + 1);
        }

        /// <summary>
        /// Each component uniform between the same components of min and max.
        /// </summary>
        public static Vector Random(Vector min, Vector max)
        {
            return new Vector(Random(min.x, max.x), Random(min.y, max.y), Random(min.z, max.z));
        }

        /// <summary>
        /// One random point on the line between two colours.
        /// </summary>
        public static Color Random(Color min, Color max)
        {
            return Color.Lerp(min, max, (float)_random.NextDouble());
        }

        public static float Abs(float value)
        {
            return Math.Abs(value);
        }

        public static int Abs(int value)
        {
            return Math.Abs(value);
        }

        public static float Sin(float value)
        {
            return (float)Math.Sin(value);
        }

        public static float Cos(float value)
        {
            return (float)Math.Cos(value);
        }

        public static float Tan(float value)
        {
            return (float)Math.Tan(value);
        }

        public static float Acos(float value)
        {
            return (float)Math.Acos(value);
        }

        public static float Sqrt(float value)
        {
            return (float)Math.Sqrt(value);
        }

        public static float Pow(float x, float y)
        {
            return (float)Math.Pow(x, y);
        }

        public static float Round(float value)
        {
            return (float)Math.Round(value);
        }

        public static float Floor(float value)
        {
            return (float)Math.Floor(value);
        }

        /// <summary>
        /// Drops the fraction, towards zero.
        /// </summary>
        public static float Truncate(float value)
        {
            return (float)Math.Truncate(value);
        }

        public static float Min(float a, float b)
        {
            return a < b ? a : b;
        }

        public static int Min(int a, int b)
        {
            return a < b ? a : b;
        }

        public static float Max(float a, float b)
        {
            return a > b ? a : b;
        }

        public static int Max(int a, int b)
        {
            return a > b ? a : b;
        }

        public static float Clamp(this float value, float min, float max)
        {
            return value < min ? min : value > max ? max : value;
        }

        public static int Clamp(int value, int min, int max)
        {
            return value < min ? min : value > max ? max : value;
        }

        /// <summary>
        /// Clamps to 0..1.
        /// </summary>
        public static float Saturate(this float value)
        {
            return Clamp(value, 0, 1);
        }

        public static float Lerp(float from, float to, float factor)
        {
            return from + (to - from) * factor;
        }

        public static Vector Lerp(Vector from, Vector to, float factor)
        {
            return Vector.Lerp(from, to, factor);
        }

        /// <summary>
        /// Catmull-Rom interpolation between v1 (u = 0) and v2 (u = 1), with v0 and v3 as the
        /// neighbours that set the tangents.
        /// </summary>
        public static float Cubic(float v0, float v1, float v2, float v3, float u)
        {
            float u2 = u * u;
            float u3 = u2 * u;
            return 0.5f * (2 * v1 + (v2 - v0) * u + (2 * v0 - 5 * v1 + 4 * v2 - v3) * u2 +
                           (3 * v1 - v0 - 3 * v2 + v3) * u3);
        }

        /// <summary>
        /// True when value lies between a and b, in either order, ends included.
        /// </summary>
        public static bool Between(float value, float a, float b)
        {
            return a < b ? value >= a && value <= b : value >= b && value <= a;
        }

        public static bool Equal(this float a, float b, float epsilon = EqualEpsilon)
        {
            return Math.Abs(a - b) <= epsilon;
        }

        /// <summary>
        /// False for NaN and the infinities.
        /// </summary>
        public static bool IsValid(float value)
        {
            return !float.IsNaN(value) && !float.IsInfinity(value);
        }

        /// <summary>
        /// The smallest power of two not below value (1 for 0 and below): 100 gives 128, 128
        /// stays 128.
        /// </summary>
        public static int MakePowerOfTwo(int value)
        {
            int result = 1;
            while (result < value)
                result <<= 1;
            return result;
        }
    }
}
