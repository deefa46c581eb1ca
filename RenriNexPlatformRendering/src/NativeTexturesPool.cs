using Microsoft.Xna.Framework.Graphics;

namespace RenriNex.Platform.Rendering
{
    /// <summary>
    /// No pooling happens: Dequeue always allocates, and Enqueue disposes what it is given
    /// without storing it.
    /// </summary>
    public class NativeTexturesPool
    {
        public static NativeTexturesPool Instance = new NativeTexturesPool();

        public Texture2D Dequeue(GraphicsDevice graphicsDevice, int width, int height)
        {
            return new Texture2D(graphicsDevice, width, height, false, SurfaceFormat.Color);
        }

        public void Enqueue(Microsoft.Xna.Framework.Graphics.GraphicsDevice graphicsDevice, Microsoft.Xna.Framework.Graphics.Texture2D value)
        {
            value?.Dispose();
        }
    }
}
