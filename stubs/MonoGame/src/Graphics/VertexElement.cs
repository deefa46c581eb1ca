// Stands in for MonoGame: Microsoft.Xna.Framework.Graphics.VertexElement.

namespace Microsoft.Xna.Framework.Graphics
{
    /// <summary>
    /// One value of a vertex: where it starts (bytes from the vertex start), its format, and the
    /// shader input it feeds (usage and usage index).
    /// </summary>
    public struct VertexElement
    {
        public VertexElement(int offset, VertexElementFormat elementFormat, VertexElementUsage elementUsage, int usageIndex)
        {
            Offset = offset;
            VertexElementFormat = elementFormat;
            VertexElementUsage = elementUsage;
            UsageIndex = usageIndex;
        }

        internal int Offset;
        internal VertexElementFormat VertexElementFormat;
        internal VertexElementUsage VertexElementUsage;
        internal int UsageIndex;

        /// <summary>
        /// Single and Color take 4 bytes, Vector2 8, Vector3 12.
        /// </summary>
        internal int Size
        {
            get
            {
                switch (VertexElementFormat)
                {
                    case VertexElementFormat.Vector2:
                        return 8;
                    case VertexElementFormat.Vector3:
                        return 12;
                    default:
                        return 4;
                }
            }
        }
    }
}
