/*
 * Byte-backed vertical alignment, using the same numbers as the first three Noneble members.
 */
namespace RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle
{
    public enum UIStyleVerticalAling : byte
    {
        Top = 0,
        Center = 1,
        Bottom = 2,
    }
}
