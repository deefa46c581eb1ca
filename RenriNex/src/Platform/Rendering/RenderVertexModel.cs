namespace RenriNex.Platform.Rendering
{
    using System.Runtime.InteropServices;

    using RenriNex.Mathematics;
    using RenriNex.Platform.Rendering.VertexAttributes;

    /// <summary>
    /// Vertex of a model as it is saved (mesh source data): position, packed colour and texture
    /// position. Saved as a value array, so the fields and their order are part of the data.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct RenderVertexModel : IPositionHolder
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
        /// Texture position
        /// </summary>
        [TexturePosition]
        public Vector2 TexturePosition;

        public RenderVertexModel(Vector position, uint color, float textureX, float textureY)
        {
            this.Position = position;
            this.Color = color;
            this.TexturePosition = new Vector2(textureX, textureY);
        }

        public RenderVertexModel(float positionX, float positionY, float positionZ, uint color, float textureX, float textureY)
        {
            this.Position = new Vector(positionX, positionY, positionZ);
            this.Color = color;
            this.TexturePosition = new Vector2(textureX, textureY);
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
            return string.Format("{0} {1} {2}", Position, TexturePosition, Color);
        }
    }
}
