namespace RenriNex.Mathematics
{
    public static class BranoniaMathUtils
    {
        /// <summary>
        /// Tolerance for comparing floats that went through arithmetic (transforms, durations).
        /// </summary>
        public const float FloatTolerance = 1e-6f;
    }
}
