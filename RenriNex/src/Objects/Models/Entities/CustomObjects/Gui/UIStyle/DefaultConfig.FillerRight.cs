/*
 * Builds the right filler style, the mirror of FillerLeft: a 162 by 96 image with a 10-unit right
 * edge, none on the left and 3 at top and bottom, in a named UIStyleBackground.
 */
using RenriNex.Objects.Models.Resources;
namespace RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle
{
    public static partial class DefaultConfig
    {
        public static class FillerRight
        {
            public const string ResourceFileId = "right(BEBFED61-907E-4FB7-87D4-A7A9FD32E316)";
            public static readonly UIStyleBackground Style = null;
            public static readonly string Name = "FillerRight";
            public static readonly ResourceImage Image = null;
            /// <summary>
            /// Arguments go left, right, top, bottom; the style below shares this instance rather
            /// than a copy.
            /// </summary>
            public static readonly UIStyleShift Edges = new UIStyleShift(0, 10, 3, 3);

            static FillerRight()
            {
                Image = new ResourceImage
                {
                    ResourceFile = ResourceFileId,
                    SourceWidth = 162,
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
    }
}
