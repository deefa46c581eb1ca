// Stands in for MonoGame: Microsoft.Xna.Framework.Color.

using System;

namespace Microsoft.Xna.Framework
{
    /// <summary>
    /// A colour packed into 32 bits, red in the lowest byte, then green, blue and alpha, so that
    /// its bytes in memory read R, G, B, A.
    /// </summary>
    public struct Color
    {
        internal uint PackedValue;

        /// <summary>
        /// Each channel is clamped to 0..255.
        /// </summary>
        public Color(int r, int g, int b, int a)
        {
            PackedValue = (uint) Math.Clamp(r, 0, 255)
                          | (uint) Math.Clamp(g, 0, 255) << 8
                          | (uint) Math.Clamp(b, 0, 255) << 16
                          | (uint) Math.Clamp(a, 0, 255) << 24;
        }

        public static Color Black
        {
            get { return new Color(0, 0, 0, 255); }
        }
    }
}
