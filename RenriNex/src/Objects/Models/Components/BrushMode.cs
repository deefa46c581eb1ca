/*
 * Brush modes: Normal is zero and the default, followed by Blur and Erase.
 */
namespace RenriNex.Objects.Models.Components {
    public enum BrushMode {
        Normal = 0,
        Blur,
        Erase
    }
}
