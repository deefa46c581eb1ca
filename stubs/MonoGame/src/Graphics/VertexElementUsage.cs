// Stands in for MonoGame: Microsoft.Xna.Framework.Graphics.VertexElementUsage.

namespace Microsoft.Xna.Framework.Graphics
{
    public enum VertexElementUsage
    {
        Position,
        Color,
        TextureCoordinate,
        BlendWeight
    }
}
