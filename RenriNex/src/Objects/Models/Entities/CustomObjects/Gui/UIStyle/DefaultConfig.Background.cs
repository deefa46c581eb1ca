/*
 * Builds the shared default background style: a 16 by 16 image under the resource id above, with
 * 5-unit edges on all four sides, wrapped in a named UIStyleBackground by the static constructor.
 */
using RenriNex.Objects.Models.Resources;
namespace RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle
{
    public static partial class DefaultConfig
    {
        public static class Background
        {
            public const string ResourceFileId = "background(A4303FEC-CE55-4137-949A-40CE07F88B85)";
            public static readonly UIStyleBackground Style = null;
            public static readonly string Name = "BackgroundDefault";
            public static readonly ResourceImage Image = null;
            public static readonly UIStyleShift Edges = new UIStyleShift(5, 5, 5, 5);

            static Background()
            {
                Image = new ResourceImage
                {
                    ResourceFile = ResourceFileId,
                    SourceWidth = 16,
                    SourceHeight = 16
                };

                // The style holds the same Image and Edges instances as these fields, not copies,
                // so editing one through the style changes the other.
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
