/*
 * Vertical alignment that adds None as 3 after Top, Center and Bottom.
 */
namespace RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle
{
    public enum UIStyleVerticalAlingNoneble : byte
    {
        Top = 0,
        Center = 1,
        Bottom = 2,
        None = 3,
    }
}
