/*
 * Byte canvas draw mode; Brush is zero and therefore the default.
 */
namespace RenriNex.Objects.Models.Entities.CustomObjects {
    public enum InteractiveCanvasDrawMode : byte {
        Brush,
        Mask
    }
}
