/*
 * Byte-backed horizontal alignment, using the same numbers as the first three Noneble members.
 */
namespace RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle
{
    public enum UIStyleHorizontalAling : byte
    {
        Left = 0,
        Center = 1,
        Right = 2,
    }
}
