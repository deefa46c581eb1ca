// Stands in for MonoGame: Microsoft.Xna.Framework.Graphics.Viewport.

namespace Microsoft.Xna.Framework.Graphics
{
    /// <summary>
    /// The part of the target that drawing goes to, in pixels.
    /// </summary>
    public struct Viewport
    {
        public Viewport(int x, int y, int width, int height)
        {
            X = x;
            Y = y;
            Width = width;
            Height = height;
        }

        public int X { get; private set; }

        public int Y { get; private set; }

        public int Width { get; private set; }

        public int Height { get; private set; }
    }
}
