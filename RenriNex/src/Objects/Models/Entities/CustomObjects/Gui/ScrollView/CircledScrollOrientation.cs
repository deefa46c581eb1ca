/*
 * Axis that a circled scroll view runs along: X or Y.
 */
namespace RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollView {
    public enum CircledScrollOrientation {
        AxisX,
        AxisY
    }
}
