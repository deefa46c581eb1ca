namespace RenriNex.Platform.Rendering
{
    using System;
    using System.Globalization;

    using RenriNex.Core;
    using RenriNex.Mathematics;
    using RenriNex.Platform.Rendering.Effects.ParameterAttributes;
    using RenriNex.Platform.Rendering.VertexAttributes;

    /// <summary>
    /// Represents an advanced vertex for meshes with all needed information for rendering.
    /// </summary>
    public struct MeshAdvancedVertex : IPositionHolder, IStringConvertible
    {
        /// <summary>
        /// Describes the vertex start.
        /// </summary>
        public static string Start = "meshAdvancedVertes: ";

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
        /// Normal vector
        /// </summary>
        [Normal]
        public Vector Normal;

        /// <summary>
        /// Tangent vector
        /// </summary>
        [Tangent]
        public Vector Tangent;

        /// <summary>
        /// BiTangent vector
        /// </summary>
        [BiTangent]
        public Vector BiTangent;

        /// <summary>
        /// Initializes a new instance of the <see cref="MeshAdvancedVertex"/> struct.
        /// </summary>
        /// <param name="position">Position of the vertex</param>
        /// <param name="normal">Normal of the vertex</param>
        /// <param name="tangent">Tangent of the vertex</param>
        /// <param name="biTangent">BiTangent of the vertex</param>
        /// <param name="color">Color of the vertex</param>
        /// <param name="texturePosition">Texture coordinates of the vertex</param>
        public MeshAdvancedVertex(Vector position, Vector normal, Vector tangent, Vector biTangent, Color color, Vector2 texturePosition)
        {
            // All six fields are assigned here, as a struct constructor requires.
            this.Position = position;
            this.Color = color;
            this.TexturePosition = texturePosition;
            this.Normal = normal;
            this.Tangent = tangent;
            this.BiTangent = biTangent;
        }

        /// <summary>
        /// Returns a <see cref="string" /> that represents this instance.
        /// </summary>
        /// <returns>
        /// A <see cref="string" /> that represents this instance.
        /// </returns>
        public override string ToString()
        {
            // Normal, Tangent and BiTangent are left out of this text.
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
            // Only position, texture position and the packed color value are written. Normal,
            // Tangent and BiTangent are not saved, so they do not survive a round trip. Invariant
            // culture keeps "." as the decimal point on every device.
            return Start +
                   Convert.ToString(this.Position.x, CultureInfo.InvariantCulture) + ";" +
                   Convert.ToString(this.Position.y, CultureInfo.InvariantCulture) + ";" +
                   Convert.ToString(this.Position.z, CultureInfo.InvariantCulture) + ";" +
                   Convert.ToString(this.TexturePosition.X, CultureInfo.InvariantCulture) + ";" + 
                   Convert.ToString(this.TexturePosition.Y, CultureInfo.InvariantCulture) + ";" +  
                   Convert.ToString(this.Color.Value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Converts object from string to the value type.
        /// </summary>
        /// <param name="value">The string to be converted.</param>
        public void ConvertFromString(string value)
        {
            // The prefix is cut by length without being checked. An input shorter than the prefix
            // throws.
            value = value.Remove(0, Start.Length);
            // Expects at least six ";"-separated parts in the same order as ConvertToString; fewer
            // throws on indexing.
            var vals = value.Split(';');
            this.Position.x = Convert.ToSingle(vals[0], CultureInfo.InvariantCulture);
            this.Position.y = Convert.ToSingle(vals[1], CultureInfo.InvariantCulture);
            this.Position.z = Convert.ToSingle(vals[2], CultureInfo.InvariantCulture);
            this.TexturePosition.X = Convert.ToSingle(vals[3], CultureInfo.InvariantCulture);
            this.TexturePosition.Y = Convert.ToSingle(vals[4], CultureInfo.InvariantCulture);
            // The packed color is rebuilt from its unsigned integer value, which matches
            // Color.Value as written by ConvertToString.
            this.Color = new Color(Convert.ToUInt32(vals[5], CultureInfo.InvariantCulture));
        }

        #endregion
        
    }
}
