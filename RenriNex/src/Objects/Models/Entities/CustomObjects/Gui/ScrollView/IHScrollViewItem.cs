/*
 * A scroll view item with rectangular bounds and a grid view cell state.
 */
using RenriNex.Mathematics;

namespace RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollView {
    public interface IHScrollViewItem {
        Rect2 GetBounds();
        void SetState(GridView.GridViewCellState state);
    }
}
