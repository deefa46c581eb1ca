/*
 * Builds the shared default button-state style from the fields here plus the default background
 * and font styles: text only, centered both ways, with zero padding and margin.
 */
namespace RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle
{
    public static partial class DefaultConfig
    {
        public static class ButtonState
        {
            public static readonly UIStyleButtonState Style = null;
            public static readonly string Name = "ButtonStateDefault";
            public static readonly ButtonVisualStyle VisualStyle = ButtonVisualStyle.Text;
            public static readonly UIStyleVerticalAling VerticalAling = UIStyleVerticalAling.Center;
            public static readonly UIStyleHorizontalAling HorizontalAling = UIStyleHorizontalAling.Center;
            public static readonly UIStyleShift Padding = new UIStyleShift(0, 0, 0, 0);
            public static readonly UIStyleShift Margin = new UIStyleShift(0, 0, 0, 0);
            public static readonly bool TextNearImage = false;

            static ButtonState()
            {
                // Reading DefaultConfig.Background.Style and DefaultConfig.Font.Style here runs
                // their static initialization first, so both exist before this style is built, and
                // Button, which reads this Style, receives a fully built state.
                Style = new UIStyleButtonState
                {
                    Name = Name,

                    Background = DefaultConfig.Background.Style,
                    ButtonVisualStyle = VisualStyle,
                    VerticalAlign = VerticalAling,
                    HorizontalAlign = HorizontalAling,
                    Font = DefaultConfig.Font.Style,
                    Margin = Margin,
                    Padding = Padding,
                    TextNearImage = TextNearImage,
                };
            }
        }
    }
}
