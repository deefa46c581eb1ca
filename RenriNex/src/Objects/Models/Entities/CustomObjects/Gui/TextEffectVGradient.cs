using RenriNex.Core;
using RenriNex.Mathematics;

namespace RenriNex.Objects.Models.Entities.CustomObjects.Gui
{
    /// <summary>
    /// Class TextEffectVGradient.
    /// </summary>
    [GenerateBooster]
    public class TextEffectVGradient
    {
        /// <summary>
        /// Gets or sets the offset0.
        /// </summary>
        /// <value>The offset0.</value>
        public float Offset0 { get; set; }
        /// <summary>
        /// Gets or sets the offset1.
        /// </summary>
        /// <value>The offset1.</value>
        public float Offset1 { get; set; }
        /// <summary>
        /// Gets or sets the color0.
        /// </summary>
        /// <value>The color0.</value>
        [BranoniaDefaultValue("RenriNex.Mathematics.Color.White")]
        public Color Color0 { get; set; } = Color.White;
        /// <summary>
        /// Gets or sets the color1.
        /// </summary>
        /// <value>The color1.</value>
        [BranoniaDefaultValue("RenriNex.Mathematics.Color.Black")]
        public Color Color1 { get; set; } = Color.Black;
    }
}
