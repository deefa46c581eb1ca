// Stands in for MonoGame: Microsoft.Xna.Framework.Graphics.PrimitiveType.

namespace Microsoft.Xna.Framework.Graphics
{
    public enum PrimitiveType
    {
        TriangleList,
        LineList
    }
}
