/*
 * Builds the shared default font style: white, scale 1, spacing 1, interval 0.
 */
using RenriNex.Mathematics;
using RenriNex.Objects.Models.Resources;
namespace RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle
{
    public static partial class DefaultConfig
    {
        public static class Font
        {
            public static readonly UIStyleFont Style = null;
            /// <summary>
            /// Nothing in this class assigns BmFont, so it stays null and the default font style
            /// carries no bitmap font.
            /// </summary>
            public static readonly ResourceBmFont BmFont = null;
            public static readonly float Spacing = 1;
            public static readonly string Name = "FontDefault";
            public static readonly float Interval = 0;
            public static readonly float Scale = 1;

            /// <summary>
            /// Runs after the field initializers, so the values above are what the style receives.
            /// </summary>
            static Font()
            {
                Style = new UIStyleFont
                {
                    Font = BmFont,
                    Spacing = Spacing,
                    Interval = Interval,
                    Scale = Scale,
                    Color = Color.White,
                };
            }
        }
    }
}
