// Stands in for MonoGame: Microsoft.Xna.Framework.Graphics.Texture.

namespace Microsoft.Xna.Framework.Graphics
{
    /// <summary>
    /// Any texture an effect can sample.
    /// </summary>
    public abstract class Texture : GraphicsResource
    {
    }
}
