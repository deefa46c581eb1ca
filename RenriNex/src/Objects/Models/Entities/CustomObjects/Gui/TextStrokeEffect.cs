using RenriNex.Core;
using RenriNex.Mathematics;

namespace RenriNex.Objects.Models.Entities.CustomObjects.Gui
{
    /// <summary>
    /// Class TextStrokeEffect.
    /// </summary>
    [GenerateBooster]
    public class TextStrokeEffect
    {
        /// <summary>
        /// Gets or sets a value indicating whether [text stroke].
        /// </summary>
        /// <value><c>true</c> if [text stroke]; otherwise, <c>false</c>.</value>
        public bool TextStroke { get; set; }

        /// <summary>
        /// Gets or sets the text stroke color.
        /// </summary>
        /// <value>The text stroke color.</value>
        [BranoniaTypeEditor("ColorWithAlpha")]
        [BranoniaDefaultValue("RenriNex.Mathematics.Color.Black")]
        public Color TextStrokeColor { get; set; } = Color.Black;

        /// <summary>
        /// Gets or sets the text stroke size.
        /// </summary>
        /// <value>The text stroke size.</value>
        [BranoniaDefaultValue("0.5f")]
        public float TextStrokeSize { get; set; } = 0.5f;

        /// <summary>
        /// Eight unit directions, four diagonals and four axes, in this order. They are presumably
        /// scaled by the stroke size to place offset copies of the text.
        /// </summary>
        public static Vector2[] Offsets = new []
        {
            new Vector2(-1.0f, -1.0f).Normalize(),
            new Vector2(-1.0f, 1.0f).Normalize(),
            new Vector2(1.0f, 1.0f).Normalize(),
            new Vector2(1.0f, -1.0f).Normalize(),
            new Vector2(0, 1.0f),
            new Vector2(1.0f, 0),
            new Vector2(0, -1.0f),
            new Vector2(-1.0f, 0.0f)
        };

        /// <summary>
        /// The same eight directions with a zero offset first, so index 0 is the unshifted position
        /// and the rest match Offsets shifted by one.
        /// </summary>
        public static Vector[] OffsetsWithZero = new[]
        {
            new Vector(0.0f, 0.0f),
            new Vector(-1.0f, -1.0f).Normalize(),
            new Vector(-1.0f, 1.0f).Normalize(),
            new Vector(1.0f, 1.0f).Normalize(),
            new Vector(1.0f, -1.0f).Normalize(),
            new Vector(0, 1.0f),
            new Vector(1.0f, 0),
            new Vector(0, -1.0f),
            new Vector(-1.0f, 0.0f)
        };
    }
}
