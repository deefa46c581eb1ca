namespace RenriNex.Platform.Rendering
{
    using System.Runtime.InteropServices;

    using RenriNex.Mathematics;
    using RenriNex.Platform.Rendering.VertexAttributes;

    /// <summary>
    /// Vertex of textured, coloured geometry as the driver draws it: position, packed colour,
    /// texture coordinates. The renderer pins arrays of it, so it stays blittable with this field
    /// order (24 bytes).
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct RenderVertex : IPositionHolder
    {
        /// <summary>
        /// Vertex position
        /// </summary>
        [Position]
        public Vector Position;

        /// <summary>
        /// Vertex color, packed as Color.Value
        /// </summary>
        [Color]
        public uint Color;

        /// <summary>
        /// Texture coordinates
        /// </summary>
        [TexturePosition]
        public Vector2 TextureCoords;

        public RenderVertex(Vector position, uint color, Vector2 textureCoords)
        {
            this.Position = position;
            this.Color = color;
            this.TextureCoords = textureCoords;
        }

        /// <summary>
        /// Texture coordinates from the x and y of textureCoords.
        /// </summary>
        public RenderVertex(Vector position, uint color, Vector textureCoords)
        {
            this.Position = position;
            this.Color = color;
            this.TextureCoords = new Vector2(textureCoords.x, textureCoords.y);
        }

        public RenderVertex(Vector position, uint color, float textureX, float textureY)
        {
            this.Position = position;
            this.Color = color;
            this.TextureCoords = new Vector2(textureX, textureY);
        }

        public RenderVertex(float positionX, float positionY, float positionZ, uint color, float textureX, float textureY)
        {
            this.Position = new Vector(positionX, positionY, positionZ);
            this.Color = color;
            this.TextureCoords = new Vector2(textureX, textureY);
        }

        /// <summary>
        /// The same field as TextureCoords.
        /// </summary>
        public Vector2 TexturePosition
        {
            get { return this.TextureCoords; }
            set { this.TextureCoords = value; }
        }

        Vector IPositionGetter.Position
        {
            get { return this.Position; }
        }

        Vector IPositionHolder.Position
        {
            get { return this.Position; }
            set { this.Position = value; }
        }

        public override string ToString()
        {
            return string.Format("{0} {1} {2}", Position, TextureCoords, Color);
        }
    }
}
