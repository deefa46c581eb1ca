/*
 * A grid cell with a settable index and read-only identifier, plus reset, visibility, centre
 * position, visual state, a check for finished state animation, and a point hit test.
 */
using RenriNex.Mathematics;

namespace RenriNex.Objects.Models.Entities.CustomObjects.Gui.GridView {
    public interface IGridViewCell {
        int CellIndex { get; set; }
        int CellIdentifier { get; }
        void Reset();
        void SetVisible(bool value);
        void SetCenter(Vector2 center);
        void SetState(GridViewCellState state);
        bool IsStateAnimationFinished();
        HitTestState HitTest(Vector2 p);
    }
}
