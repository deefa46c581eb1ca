/*
 * Scroller movement modes: None, Move or Drop.
 */
namespace RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollView {
    public enum ScrollerMoveMode {
        None,
        Move,
        Drop
    }
}
