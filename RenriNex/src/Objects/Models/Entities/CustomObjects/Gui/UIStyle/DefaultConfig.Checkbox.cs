/*
 * Builds the shared default check-box style: the empty background, the default font, three 24 by
 * 16 state images named by the id strings here, image-and-text layout centered both ways, and zero
 * padding and margin.
 */
using RenriNex.Objects.Models.Resources;
namespace RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle
{
    public static partial class DefaultConfig
    {
        public static class CheckBox
        {
            public static readonly UIStyleCheckBox Style = null;
            public static readonly string Name = "CheckBoxDefault";

            public static readonly string UncheckedID = "unckecked(433240c8-7bf2-4e47-92a7-cbc4b8a2a991)";
            public static readonly string CheckedID = "checked(dcac1137-6ccc-4e87-852b-3ae1eb077aee)";
            public static readonly string UnknownID = "unknown(d00f59e6-696c-4a5e-a47b-c7479f9da264)";

            public static readonly ButtonVisualStyle VisualStyle = ButtonVisualStyle.ImageAndText;
            public static readonly UIStyleVerticalAling VerticalAling = UIStyleVerticalAling.Center;
            public static readonly UIStyleHorizontalAling HorizontalAling = UIStyleHorizontalAling.Center;
            public static readonly UIStyleShift Padding = new UIStyleShift(0, 0, 0, 0);
            public static readonly UIStyleShift Margin = new UIStyleShift(0, 0, 0, 0);

            static CheckBox()
            {
                // Constructing UIStyleCheckBox here runs its constructor, which clones Padding and
                // Margin from this class while it is still initializing; the initializers above
                // have already run, so those clones exist, and the setters below then replace them
                // with these shared instances. All three images must stay set, since
                // UIStyleCheckBox falls back to this Style's images when its own are null, and a
                // null here would make that getter call itself.
                Style = new UIStyleCheckBox
                {
                    Background = DefaultConfig.BackgroudEmpty.Style,
                    Font = DefaultConfig.Font.Style,
                    Unchecked = new ResourceImage
                    {
                        ResourceFile = UncheckedID,
                        SourceWidth = 24,
                        SourceHeight = 16
                    },
                    Checked = new ResourceImage
                    {
                        ResourceFile = CheckedID,
                        SourceWidth = 24,
                        SourceHeight = 16
                    },
                    Unknown = new ResourceImage
                    {
                        ResourceFile = UnknownID,
                        SourceWidth = 24,
                        SourceHeight = 16
                    },

                    ButtonVisualStyle = VisualStyle,
                    VerticalAlign = VerticalAling,
                    HorizontalAlign = HorizontalAling,
                    Margin = Margin,
                    Padding = Padding
                };
            }
        }
    }
}
