// Stands in for MonoGame: Microsoft.Xna.Framework.Graphics.VertexDeclaration.

namespace Microsoft.Xna.Framework.Graphics
{
    /// <summary>
    /// The layout of one vertex. Its stride is where the furthest element ends, e.g. a Vector3 at
    /// 0 and a Color at 12 give 16 bytes.
    /// </summary>
    public class VertexDeclaration
    {
        internal readonly VertexElement[] Elements;
        internal readonly int VertexStride;

        public VertexDeclaration(params VertexElement[] elements)
        {
            Elements = (VertexElement[]) elements.Clone();
            foreach (var element in Elements)
            {
                if (element.Offset + element.Size > VertexStride)
                {
                    VertexStride = element.Offset + element.Size;
                }
            }
        }
    }
}
