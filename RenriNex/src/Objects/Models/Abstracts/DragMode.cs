/*
 * Byte-sized choice between dragging by collision or by pointer position.
 */
namespace RenriNex.Objects.Models.Abstracts
{
    public enum DragMode : byte
    {
        Collision,
        PointerPosition
    }
}
