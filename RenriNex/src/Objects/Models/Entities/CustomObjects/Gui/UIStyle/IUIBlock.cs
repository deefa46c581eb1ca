/*
 * Contract for GUI blocks whose padding, a UIStyleShift, can be read and replaced.
 */
namespace RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle
{
    public interface IUIBlock
    {
        UIStyleShift Padding { get; set; }
    }
}
