using RenriNex.Core;
using RenriNex.Mathematics;

namespace RenriNex.Objects.Models.Entities.CustomObjects.Gui
{
    /// <summary>
    /// Class TextShadowEffect.
    /// </summary>
    [GenerateBooster]
    public class TextShadowEffect
    {
        /// <summary>
        /// Gets or sets a value indicating whether [text shadow].
        /// </summary>
        /// <value><c>true</c> if [text shadow]; otherwise, <c>false</c>.</value>
        public bool TextShadow { get; set; }

        /// <summary>
        /// Gets or sets the text shadow color.
        /// </summary>
        /// <value>The text shadow color.</value>
        [BranoniaTypeEditor("ColorWithAlpha")]
        [BranoniaDefaultValue("RenriNex.Mathematics.Color.Black")]
        public Color TextShadowColor { get; set; } = Color.Black;

        /// <summary>
        /// Gets or sets the text shadow offset x.
        /// </summary>
        /// <value>The text shadow offmaxet x.</value>
        [BranoniaDefaultValue("1.0f")]
        public float TextShadowOffsetX { get; set; } = 1.0f;

        /// <summary>
        /// Gets or sets the text shadow offset y.
        /// </summary>
        /// <value>The text shadow offset y.</value>
        [BranoniaDefaultValue("1.0f")]
        public float TextShadowOffsetY { get; set; } = 1.0f;

        /// <summary>
        /// A shared zero-length array for when there are no shadows. Being a public static field,
        /// it is shared by everyone who uses it.
        /// </summary>
        public static TextShadowEffect[] Empty = new TextShadowEffect[0];
    }
}
