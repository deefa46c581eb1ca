/*
 * Shape kind of a UI control: rectangle, polygon or spline.
 */
namespace RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl {
    public enum UIShapeType {
        Rectangle,
        Polygon,
        Spline
    }
}
