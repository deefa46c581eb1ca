namespace RenriNex.Platform.Rendering
{
    using System;
    using System.Globalization;

    using RenriNex.Core;
    using RenriNex.Mathematics;
    using RenriNex.Platform.Rendering.VertexAttributes;

    /// <summary>
    /// Represents vertex for meshes
    /// </summary>
    public struct MeshVertex : IPositionHolder, IStringConvertible
    {
        /// <summary>
        /// Describes the vertex start.
        /// </summary>
        public static string Start = "meshVertes: ";

        /// <summary>
        /// Vertex position
        /// </summary>
        [Position]
        public Vector Position;

        /// <summary>
        /// Vertex color
        /// </summary>
        [Color]
        public uint Color;

        /// <summary>
        /// Texture position
        /// </summary>
        [TexturePosition]
        public Vector2 TexturePosition;

        /// <summary>
        /// Normal vector
        /// </summary>
        [Normal]
        public Vector Normal;

        /// <summary>
        /// Initializes a new instance of the <see cref="MeshVertex"/> struct.
        /// </summary>
        /// <param name="position">The position.</param>
        /// <param name="normal">The normal.</param>
        /// <param name="color">The color.</param>
        /// <param name="textureX">The texture x.</param>
        /// <param name="textureY">The texture y.</param>
        public MeshVertex(Vector position, Vector normal, uint color, float textureX, float textureY)
        {
            // Chained constructors would copy the same fields; all four fields are assigned here,
            // as a struct constructor requires.
            this.Position = position;
            this.Color = color;
            this.TexturePosition = new Vector2(textureX, textureY);
            this.Normal = normal;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MeshVertex"/> struct.
        /// </summary>
        /// <param name="positionX">The position x.</param>
        /// <param name="positionY">The position y.</param>
        /// <param name="positionZ">The position z.</param>
        /// <param name="normalX">The normal x.</param>
        /// <param name="normalY">The normal y.</param>
        /// <param name="normalZ">The normal z.</param>
        /// <param name="color">The color.</param>
        /// <param name="textureX">The texture x.</param>
        /// <param name="textureY">The texture y.</param>
        public MeshVertex(float positionX, float positionY, float positionZ, float normalX, float normalY, float normalZ, uint color, float textureX, float textureY)
        {
            // Writing the fields of Position one by one works because Position is a field, not a
            // property, so the struct's own storage is changed.
            this.Position.x = positionX;
            this.Position.y = positionY;
            this.Position.z = positionZ;
            this.Color = color;
            this.TexturePosition = new Vector2(textureX, textureY);
            this.Normal = new Vector(normalX, normalY, normalZ);
        }

        /// <summary>
        /// Returns a <see cref="string" /> that represents this instance.
        /// </summary>
        /// <returns>
        /// A <see cref="string" /> that represents this instance.
        /// </returns>
        public override string ToString()
        {
            // Normal is left out of this text, so two vertices with different normals print the
            // same.
            return string.Format("{0} {1} {2}", Position, TexturePosition, Color);
        }

        #region IPositionHolder

        /// <summary>
        /// Position of the object.
        /// </summary>
        Vector IPositionGetter.Position
        {
            get
            {
                return this.Position;
            }
        }

        /// <summary>
        /// Position of the object.
        /// </summary>
        Vector IPositionHolder.Position
        {
            get
            {
                return this.Position;
            }

            set
            {
                this.Position = value;
            }
        }

        #endregion

        #region IStringConvertible

        /// <summary>
        /// Converts value type to the string.
        /// </summary>
        /// <returns>String representation of the object.</returns>
        public string ConvertToString()
        {
            // Normal is never written, so a round trip through ConvertFromString keeps whatever
            // Normal the target already had. Invariant culture keeps the decimal point as "." on
            // every device, so the ";" separator never clashes with a comma decimal. Example:
            // position (1.5, 2, 0), texture (0.25, 1), color 255 gives the prefix then
            // "1.5;2;0;0.25;1;255".
            return Start +
                   Convert.ToString(this.Position.x, CultureInfo.InvariantCulture) + ";" +
                   Convert.ToString(this.Position.y, CultureInfo.InvariantCulture) + ";" +
                   Convert.ToString(this.Position.z, CultureInfo.InvariantCulture) + ";" +
                   Convert.ToString(this.TexturePosition.X, CultureInfo.InvariantCulture) + ";" + 
                   Convert.ToString(this.TexturePosition.Y, CultureInfo.InvariantCulture) + ";" + 
                   Convert.ToString(this.Color, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Converts object from string to the value type.
        /// </summary>
        /// <param name="value">The string to be converted.</param>
        public void ConvertFromString(string value)
        {
            // The prefix is cut by length only and never checked, so a string from another vertex
            // type loses its first characters and then fails to parse. A string shorter than the
            // prefix throws.
            value = value.Remove(0, Start.Length);
            // Fewer than six parts throws on indexing; extra parts are ignored. Field order must
            // match ConvertToString.
            var vals = value.Split(';');
            this.Position.x = Convert.ToSingle(vals[0], CultureInfo.InvariantCulture);
            this.Position.y = Convert.ToSingle(vals[1], CultureInfo.InvariantCulture);
            this.Position.z = Convert.ToSingle(vals[2], CultureInfo.InvariantCulture);
            this.TexturePosition.X = Convert.ToSingle(vals[3], CultureInfo.InvariantCulture);
            this.TexturePosition.Y = Convert.ToSingle(vals[4], CultureInfo.InvariantCulture);
            // Color is parsed as an unsigned 32-bit integer, so a negative or out-of-range value
            // throws OverflowException.
            this.Color = Convert.ToUInt32(vals[5], CultureInfo.InvariantCulture);
        }

        #endregion
    }
}
