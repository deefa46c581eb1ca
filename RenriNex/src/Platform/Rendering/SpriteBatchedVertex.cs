namespace RenriNex.Platform.Rendering
{
#if !MOONCORE_AT_UNI
    using System.Runtime.InteropServices;
#endif

    using RenriNex.Mathematics;
    using RenriNex.Mathematics.Geometry;
    using RenriNex.Platform.Rendering.VertexAttributes;

    /// <summary>
    /// Represents vertex for sprite batch rendering system
    /// </summary>
#if !MOONCORE_AT_UNI
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
#endif
    public struct SpriteBatchedVertex : IPosition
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

        /// <summary>
        /// Texture position
        /// </summary>
        [TexturePosition]
        public Vector2 TexturePosition;

        /// <summary>
        /// Object highlight level from 0 to 1.
        /// </summary>
        [HightlightLevel]
        public float HighlightLevel;

        /// <summary>
        /// Initializes a new instance of the <see cref="SpriteBatchedVertex"/> struct.
        /// </summary>
        /// <param name="position">The position.</param>
        /// <param name="color">The color.</param>
        /// <param name="textureX">The texture x.</param>
        /// <param name="textureY">The texture y.</param>
        /// <param name="highlighted">if set to <c>true</c> [highlighted].</param>
        public SpriteBatchedVertex(Vector position, Color color, float textureX, float textureY, bool highlighted)
        {
            this.Position = position;
            this.Color = color;
            this.TexturePosition = new Vector2(textureX, textureY);
            this.HighlightLevel = highlighted ? 1f : 0;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SpriteBatchedVertex"/> struct.
        /// </summary>
        /// <param name="positionX">The position x.</param>
        /// <param name="positionY">The position y.</param>
        /// <param name="positionZ">The position z.</param>
        /// <param name="color">The color.</param>
        /// <param name="textureX">The texture x.</param>
        /// <param name="textureY">The texture y.</param>
        /// <param name="highlighted">if set to <c>true</c> [highlighted].</param>
        public SpriteBatchedVertex(float positionX, float positionY, float positionZ, Color color, float textureX, float textureY, bool highlighted)
        {
            this.Position.x = positionX;
            this.Position.y = positionY;
            this.Position.z = positionZ;
            this.Color = color;
            this.TexturePosition = new Vector2(textureX, textureY);
            this.HighlightLevel = highlighted ? 1f : 0;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SpriteBatchedVertex"/> struct.
        /// </summary>
        /// <param name="position">The position.</param>
        /// <param name="color">The color.</param>
        /// <param name="texture">The texture.</param>
        /// <param name="highlighted">if set to <c>true</c> [highlighted].</param>
        public SpriteBatchedVertex(Vector position, Color color, Vector texture, bool highlighted)
        {
            this.Position = position;
            this.Color = color;
            this.TexturePosition = new Vector2(texture.x, texture.y);
            this.HighlightLevel = highlighted ? 1f : 0;
        }

        public Vector GetPosition()
        {
            return this.Position;
        }
    }
}
