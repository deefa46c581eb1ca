// Stands in for MonoGame: Microsoft.Xna.Framework.Graphics.GraphicsResource.

using System;

namespace Microsoft.Xna.Framework.Graphics
{
    /// <summary>
    /// Something the graphics device holds for the game: a texture, a buffer or an effect.
    /// </summary>
    public abstract class GraphicsResource : IDisposable
    {
        internal bool IsDisposed;

        public void Dispose()
        {
            IsDisposed = true;
        }
    }
}
