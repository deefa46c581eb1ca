// Stands in for MonoGame: Microsoft.Xna.Framework.Graphics.PresentationParameters.

namespace Microsoft.Xna.Framework.Graphics
{
    /// <summary>
    /// The back buffer (the screen): its size is the game view's.
    /// </summary>
    public class PresentationParameters
    {
        public int BackBufferWidth { get; internal set; }

        public int BackBufferHeight { get; internal set; }

        public RenderTargetUsage RenderTargetUsage { get; set; }
    }
}
