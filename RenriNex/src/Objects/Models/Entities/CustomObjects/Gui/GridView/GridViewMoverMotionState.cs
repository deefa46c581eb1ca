/*
 * Grid view mover states: none, handled, or handled along an axis or as a drag.
 */
namespace RenriNex.Objects.Models.Entities.CustomObjects.Gui.GridView {
    public enum GridViewMoverMotionState {
        None,
        Handled,
        HandledMoveY,
        HandledMoveX,
        HandledDragX
    }
}
