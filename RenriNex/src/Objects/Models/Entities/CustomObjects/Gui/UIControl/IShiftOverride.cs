/*
 * Overrides a control's padding and margin with UIStyleShift values.
 */
using RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle;

namespace RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl {
    public interface IShiftOverride {
        UIStyleShift Padding { get; set; }
        UIStyleShift Margin { get; set; }
    }
}
