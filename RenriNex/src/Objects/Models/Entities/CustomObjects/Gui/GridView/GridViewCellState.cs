/*
 * Cell states passed to IGridViewCell.SetState and IHScrollViewItem.SetState.
 */
namespace RenriNex.Objects.Models.Entities.CustomObjects.Gui.GridView {
    public enum GridViewCellState {
        Default,
        Selected,
        Downed
    }
}
