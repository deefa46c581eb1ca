/*
 * Results returned by IGridViewCell.HitTest for a point.
 */
namespace RenriNex.Objects.Models.Entities.CustomObjects.Gui.GridView {
    public enum HitTestState {
        None,
        Ignored,
        Ok,
        Cancel,
        WrongRectabgle
    }
}
