/*
 * Builds the left filler style: a 161 by 96 image with edges of 10 on the left, 0 on the right and
 * 3 at top and bottom, in a named UIStyleBackground.
 */
using RenriNex.Objects.Models.Resources;
namespace RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle
{
    public static partial class DefaultConfig
    {
        public static class FillerLeft
        {
            public const string ResourceFileId = "left(060940DD-4BDD-41DE-B8E7-D1D47BB39150)";
            public static readonly UIStyleBackground Style = null;
            public static readonly string Name = "FillerLeft";
            public static readonly ResourceImage Image = null;
            /// <summary>
            /// Arguments go left, right, top, bottom, so the wide 10-unit edge sits on the left
            /// side.
            /// </summary>
            public static readonly UIStyleShift Edges = new UIStyleShift(10, 0, 3, 3);

            static FillerLeft()
            {
                Image = new ResourceImage
                {
                    ResourceFile = ResourceFileId,
                    SourceWidth = 161,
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
