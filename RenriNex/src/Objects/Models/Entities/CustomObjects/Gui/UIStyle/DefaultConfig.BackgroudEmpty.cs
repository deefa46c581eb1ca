/*
 * Builds the shared empty default background: a named UIStyleBackground with all-zero edges and no
 * image, created once in the static constructor.
 */
using RenriNex.Objects.Models.Resources;
namespace RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle
{
    public static partial class DefaultConfig
    {
        public static class BackgroudEmpty
        {
            public const string ResourceFileId = "background(B4303FEC-CE55-4137-949A-40CE07F88B85)";
            public static readonly UIStyleBackground Style = null;
            public static readonly string Name = "BackgroundEmptyDefault";
            public static readonly ResourceImage Image = null;
            /// <summary>
            /// Set by its initializer before the static constructor body runs, which matters
            /// because UIStyleBackground's constructor clones this field while this class is still
            /// initializing.
            /// </summary>
            public static readonly UIStyleShift Edges = new UIStyleShift();

            static BackgroudEmpty()
            {
                Style = new UIStyleBackground
                {
                    Name = Name,
                    Edges = Edges
                };
            }
        }
    }
}
