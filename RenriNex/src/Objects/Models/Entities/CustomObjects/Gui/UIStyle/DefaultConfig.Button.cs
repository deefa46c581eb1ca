/*
 * Builds the shared default button style, whose default, disabled and pressed states all reference
 * the one DefaultConfig.ButtonState style instance, so changing that instance changes all three
 * states.
 */
using RenriNex.Objects.Models.Resources;
namespace RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle
{
    public static partial class DefaultConfig
    {

        public static class Button
        {
            public static readonly UIStyleButton Style = null;
            public static readonly string Name = "ButtonDefault";

            static Button()
            {
                Style = new UIStyleButton
                {
                    Name = Name,

                    Default = DefaultConfig.ButtonState.Style,
                    Disabled = DefaultConfig.ButtonState.Style,
                    Pressed = DefaultConfig.ButtonState.Style
                };
            }
        }
    }
}
