/*
 * Byte checkbox state; Unknown is zero and therefore the default value.
 */
namespace RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl {
    public enum CheckBoxState : byte {
        Unknown,
        Checked,
        Unchecked
    }
}
