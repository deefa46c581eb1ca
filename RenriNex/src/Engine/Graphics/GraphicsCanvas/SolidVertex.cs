namespace RenriNex.Engine.Graphics.GraphicsCanvas
{
    using System.Runtime.InteropServices;

    using RenriNex.Mathematics;
    using RenriNex.Platform.Rendering.VertexAttributes;

    /// <summary>
    /// Untextured vertex: position and packed colour (16 bytes). The driver pins arrays of it for
    /// the position-colour format, so it stays blittable with this field order.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct SolidVertex
    {
        /// <summary>
        /// Vertex position
        /// </summary>
        [Position]
        public Vector Position;

        /// <summary>
        /// Vertex color
        /// </summary>
        [Color]
        public Color Color;

        public SolidVertex(Vector position, Color color)
        {
            this.Position = position;
            this.Color = color;
        }

        public override string ToString()
        {
            return string.Format("{0} {1}", Position, Color);
        }
    }
}
