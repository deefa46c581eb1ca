// Stands in for MonoGame: Microsoft.Xna.Framework.Graphics.DepthFormat.

namespace Microsoft.Xna.Framework.Graphics
{
    public enum DepthFormat
    {
        None
    }
}
