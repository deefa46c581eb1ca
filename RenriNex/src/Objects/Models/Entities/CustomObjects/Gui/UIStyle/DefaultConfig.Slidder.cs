/*
 * Builds two shared defaults: SliderCursor, a 96 by 96 cursor image with 5-unit edges in a named
 * UIStyleBackground, and Slider, which combines the empty background, that cursor and both filler
 * styles into a full slider with a 10 by 100 cursor and zero padding and margin.
 */
using RenriNex.Mathematics;
using RenriNex.Objects.Models.Resources;
namespace RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle
{
    public static partial class DefaultConfig
    {
        public static class SliderCursor
        {
            public const string ResourceFileId = "cursor(A1E343C8-0FFD-40BA-9DF5-EE02EE2CCF58)";
            public static readonly UIStyleBackground Style = null;
            public static readonly string Name = "SliderCursor";
            public static readonly ResourceImage Image = null;
            public static readonly UIStyleShift Edges = new UIStyleShift(5, 5, 5, 5);

            static SliderCursor()
            {
                Image = new ResourceImage
                {
                    ResourceFile = ResourceFileId,
                    SourceWidth = 96,
                    SourceHeight = 96
                };

                Style = new UIStyleBackground
                {
                    Name = Name,
                    Image = Image,
                    Edges = Edges
                };
            }
        }

        public static class Slider
        {
            public static readonly UIStyleSlider Style = null;
            public static readonly string Name = "SliderDefault";

            /// <summary>
            /// Copies the constant id from SliderCursor; reading a const does not run
            /// SliderCursor's static constructor.
            /// </summary>
            public static readonly string CursorID = SliderCursor.ResourceFileId;
            public static readonly UIStyleShift Padding = new UIStyleShift(0, 0, 0, 0);
            public static readonly UIStyleShift Margin = new UIStyleShift(0, 0, 0, 0);

            public static readonly float CursorWidth = 10;
            public static readonly float CursorHeight = 100;
            public static readonly SliderType SliderType = SliderType.Full;

            /// <summary>
            /// Reading SliderCursor.Style, FillerLeft.Style and FillerRight.Style runs each of
            /// those classes' static initialization first, so every part exists when this style is
            /// built.
            /// </summary>
            static Slider()
            {
                // The cursor and fillers are the shared style instances, not copies, so editing
                // them through this style changes those defaults as well.
                Style = new UIStyleSlider
                {
                    Background = DefaultConfig.BackgroudEmpty.Style,
                    Cursor = SliderCursor.Style,
                    FillerLeft = FillerLeft.Style,
                    FillerRight = FillerRight.Style,
                    Margin = Margin,
                    Padding = Padding,
                    CursorHeight = CursorHeight,
                    CursorWidth = CursorWidth,
                    SliderType = SliderType
                };
            }
        }
    }
}
