/*
 * Adds settable horizontal and vertical alignment to the padding that every IUIBlock already
 * carries.
 */
namespace RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle
{
    public interface IUIContent : IUIBlock
    {
        UIStyleHorizontalAling HorizontalAling { get; set; }
        UIStyleVerticalAling VerticalAling { get; set; }
    }
}
