/*
 * Builds the shared default label style from the empty background and the default font, centered
 * both ways with zero padding and margin.
 */
namespace RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle
{
    public static partial class DefaultConfig
    {
        public static class Label
        {
            public static readonly UIStyleLabel Style = null;
            public static readonly UIStyleVerticalAling VerticalAlign = UIStyleVerticalAling.Center;
            public static readonly UIStyleHorizontalAling HorizontalAlign = UIStyleHorizontalAling.Center;
            public static readonly UIStyleShift Padding = new UIStyleShift(0, 0, 0, 0);
            public static readonly UIStyleShift Margin = new UIStyleShift(0, 0, 0, 0);

            static Label()
            {
                // Background, Font, Margin and Padding are the shared instances from DefaultConfig
                // and this class, so changing them through the style changes these defaults too.
                Style = new UIStyleLabel
                {
                    Background = DefaultConfig.BackgroudEmpty.Style,
                    Font = DefaultConfig.Font.Style,
                    VerticalAlign = VerticalAlign,
                    HorizontalAlign = HorizontalAlign,
                    Margin = Margin,
                    Padding = Padding,
                };
            }
        }
    }
}
