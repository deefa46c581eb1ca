// Stands in for MonoGame: Microsoft.Xna.Framework.Rectangle.

namespace Microsoft.Xna.Framework
{
    /// <summary>
    /// An area in pixels: its top-left corner and its size.
    /// </summary>
    public struct Rectangle
    {
        public int X;
        public int Y;
        public int Width;
        public int Height;
    }
}
