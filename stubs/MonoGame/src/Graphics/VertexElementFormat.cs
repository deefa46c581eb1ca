// Stands in for MonoGame: Microsoft.Xna.Framework.Graphics.VertexElementFormat.

namespace Microsoft.Xna.Framework.Graphics
{
    public enum VertexElementFormat
    {
        Single,
        Vector2,
        Vector3,
        Color
    }
}
