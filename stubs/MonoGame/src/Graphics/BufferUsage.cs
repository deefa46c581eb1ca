// Stands in for MonoGame: Microsoft.Xna.Framework.Graphics.BufferUsage.

namespace Microsoft.Xna.Framework.Graphics
{
    public enum BufferUsage
    {
        None
    }
}
