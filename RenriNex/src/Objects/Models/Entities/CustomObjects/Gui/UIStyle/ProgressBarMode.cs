/*
 * Byte-backed ways to draw a progress bar: filling, clipping or tiling.
 */
namespace RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle
{
    public enum ProgressBarMode : byte
    {
        Filling,
        Clipping,
        Tiling
    }
}
