/*
 * Checked flag set through both a property and SetChecked, plus RiseChanged.
 */
using System;

namespace RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl {
    public interface ICheckedContainer {
        Boolean Checked { get; set; }
        void SetChecked(Boolean value);
        void RiseChanged();
    }
}
