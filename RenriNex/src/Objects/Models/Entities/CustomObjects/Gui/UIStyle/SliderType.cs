/*
 * Byte-backed slider kinds; Inner is zero and so is the default value.
 */
namespace RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle
{
    public enum SliderType : byte
    {
        Inner,
        Full
    }
}
