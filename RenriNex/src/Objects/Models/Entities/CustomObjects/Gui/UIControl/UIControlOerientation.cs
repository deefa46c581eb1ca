/*
 * Byte orientation; Horizontal is zero and therefore the default.
 */
namespace RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl {
    public enum UIControlOerientation : byte {
        Horizontal,
        Vertical
    }
}
