// Stands in for MonoGame: Microsoft.Xna.Framework.Graphics.IndexElementSize.

namespace Microsoft.Xna.Framework.Graphics
{
    /// <summary>
    /// Bytes per index: 2.
    /// </summary>
    public enum IndexElementSize
    {
        SixteenBits
    }
}
