/*
 * Font style that wraps a ResourceBmFont with spacing, interval, scale and a color, which defaults
 * to white. GetFont returns null for a missing style and for a missing font. GetDefaultStyle hands
 * back the style kept in DefaultConfig.Font.
 */
using RenriNex.Core;
using RenriNex.Mathematics;
using RenriNex.Objects.Models.Resources;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models.Abstracts;


namespace RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle
{
    [BranoniaDisplayName("Font")]
    [GenerateBooster]
    public class UIStyleFont : Models.Entities.CustomObjects.Gui.UIStyle.UIStyle
    {
        private ResourceBmFont _font;

        #region Statics.

        /// <summary>
        /// Lets callers read the font without first checking the style for null. A null style and
        /// an unset font both give null.
        /// </summary>
        public static ResourceBmFont GetFont(UIStyleFont style)
        {
            if (style == null)
                return null;
            if (style.Font == null)
                return null;

            return style.Font;
        }
        #endregion

        [BranoniaCategory("Font")]
        [BranoniaBrowsable(true)]
        [BranoniaUrl]
        [BranoniaLink]
        [BranoniaDescription("Font description")]
        [BranoniaDisplayName("Font")]
        public ResourceBmFont Font
        {
            // Returns the backing field unchanged; a null field stays null.
            get
            {
                if (_font == null)
                    return null;
                return _font;
            }
            set { _font = value; }
        }

        [BranoniaDescription("Spacing description")]
        [BranoniaCategory("Font")]
        [BranoniaBrowsable(true)]
        [BranoniaDisplayName("Spacing")]
        public float Spacing { get; set; }

        [BranoniaBrowsable(true)]
        [BranoniaDisplayName("Interval")]
        [BranoniaDescription("Interval description")]
        [BranoniaCategory("Font")]
        public float Interval { get; set; }

        [BranoniaBrowsable(true)]
        [BranoniaCategory("Font")]
        [BranoniaDisplayName("Scale")]
        [BranoniaDescription("Scale description")]
        public float Scale { get; set; }

        [BranoniaDefaultValue("RenriNex.Mathematics.Color.White")]
        public Color Color { get; set; } = Color.White;

        /// <summary>
        /// Spacing and Scale start at 1 instead of the float default 0, while Interval stays 0.
        /// </summary>
        public UIStyleFont()
        {
            Spacing = 1f;
            Scale = 1f;
        }

        public static UIStyleFont GetDefaultStyle()
        {
            return DefaultConfig.Font.Style;
        }
    }
}
