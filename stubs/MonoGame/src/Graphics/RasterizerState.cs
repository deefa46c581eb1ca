// Stands in for MonoGame: Microsoft.Xna.Framework.Graphics.RasterizerState.

namespace Microsoft.Xna.Framework.Graphics
{
    /// <summary>
    /// How triangles are turned into pixels. The stand-in draws nothing, so a state is only which
    /// of the named ones the device was given.
    /// </summary>
    public class RasterizerState
    {
        public static readonly RasterizerState CullNone = new RasterizerState();
    }
}
