// Stands in for MonoGame: Microsoft.Xna.Framework.Graphics.SurfaceFormat, with ETC1_GRAY of the game's own
// MonoGame build.

namespace Microsoft.Xna.Framework.Graphics
{
    /// <summary>
    /// Pixel layouts: Color is 4 bytes (R, G, B, A), Alpha8 1 byte, ETC1_GRAY 2 bytes (luminance and
    /// alpha).
    /// </summary>
    public enum SurfaceFormat
    {
        Color,
        Alpha8,
        ETC1_GRAY
    }
}
