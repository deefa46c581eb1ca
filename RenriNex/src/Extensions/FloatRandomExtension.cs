using RenriNex.Mathematics;

namespace RenriNex.Extensions
{
    public static class FloatRandomExtension
    {
        /// <summary>
        /// Uniform float between the value and max, from the engine's shared random source
        /// (1.1f.Random(1.25f) is a value in [1.1, 1.25]).
        /// </summary>
        public static float Random(this float min, float max)
        {
            return MathF.Random(min, max);
        }
    }
}
