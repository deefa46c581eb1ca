/*
 * Builds the shared default progress bar style over the empty background, using the left filler
 * style as its filler, with no cursor and zero padding and margin.
 */
namespace RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle
{
    public static partial class DefaultConfig
    {
        public static class ProgressBar
        {
            public static readonly UIStyleProgressBar Style = null;
            public static readonly string Name = "ProgressBarDefault";

            public static readonly UIStyleShift Padding = new UIStyleShift(0, 0, 0, 0);
            public static readonly UIStyleShift Margin = new UIStyleShift(0, 0, 0, 0);
            public static readonly bool DrawCursor = false;

            static ProgressBar()
            {
                // Reading BackgroudEmpty.Style and FillerLeft.Style here runs their static
                // initialization first, so the filler's image and edges exist before this style is
                // built.
                Style = new UIStyleProgressBar
                {
                    Background = DefaultConfig.BackgroudEmpty.Style,
                    Filler = DefaultConfig.FillerLeft.Style,
                    Cursor = null,
                    DrawCursor = DrawCursor,
                    Margin = Margin,
                    Padding = Padding
                };
            }
        }
    }
}
