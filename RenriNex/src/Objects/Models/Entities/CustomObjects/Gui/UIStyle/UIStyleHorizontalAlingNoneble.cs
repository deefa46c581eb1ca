/*
 * Horizontal alignment that adds None as 3 after Left, Center and Right.
 */
namespace RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle
{
    public enum UIStyleHorizontalAlingNoneble : byte
    {
        Left = 0,
        Center = 1,
        Right = 2,
        None = 3,
    }
}
