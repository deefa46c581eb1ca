/*
 * Helpers that read channels from packed 0xAARRGGBB colours and build premultiplied-alpha colours.
 */
namespace RenriNex.CrospromoView
{
    public static class CrossPromoUtils
    {
        public static uint GetR(uint v) { return ((v & 0x00FF0000) >> 16); }

        public static uint GetG(uint v) { return ((v & 0x0000FF00) >> 8); }

        public static uint GetB(uint v) { return (v & 0x000000FF); }

        /// <summary>
        /// Alpha is clamped to 0..1, each channel is scaled by it and truncated, and the alpha byte
        /// of origin is dropped; e.g. 0.5 and 0x00FF8040 give 0x7F7F4020.
        /// </summary>
        public static uint Blend(float alpha, uint origin)
        {
            float a = CrossPromoUtils.Saturate(alpha);
            uint sa = (uint)(a * 255.0f);
            uint r = (uint)(CrossPromoUtils.GetR(origin) * a);
            uint g = (uint)(CrossPromoUtils.GetG(origin) * a);
            uint b = (uint)(CrossPromoUtils.GetB(origin) * a);
            return (sa << 24) | (r << 16) | (g << 8) | (b);
        }

        public static float Saturate(float value)
        {
            if (value < 0.0f) return 0.0f;
            if (value > 1.0f) return 1.0f;
            return value;
        }

        /// <summary>
        /// Factor is not clamped, so values outside 0..1 extrapolate.
        /// </summary>
        public static float Lerp(float from, float to, float factor)
        {
            return from * (1.0f - factor) + to * factor;
        }
    }
}
