// Stands in for MonoGame: Microsoft.Xna.Framework.Graphics.BlendState.

namespace Microsoft.Xna.Framework.Graphics
{
    /// <summary>
    /// How drawn colours mix with the target. The stand-in draws nothing, so a state is only which
    /// of the named ones the device was given.
    /// </summary>
    public class BlendState
    {
        public static readonly BlendState Additive = new BlendState();

        public static readonly BlendState AlphaBlend = new BlendState();

        public static readonly BlendState NonPremultiplied = new BlendState();
    }
}
