/*
 * Overrides font spacing, interval and scale with float values.
 */
namespace RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl {
    public interface IFontOverride {
        float Spacing { get; set; }
        float Interval { get; set; }
        float Scale { get; set; }
    }
}
