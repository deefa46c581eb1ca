// Stands in for MonoGame: Microsoft.Xna.Framework.Graphics.CompareFunction.

namespace Microsoft.Xna.Framework.Graphics
{
    public enum CompareFunction
    {
        LessEqual
    }
}
