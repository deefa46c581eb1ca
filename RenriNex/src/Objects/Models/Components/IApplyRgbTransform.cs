/*
 * Applies an RgbTransform component to the implementer.
 */
namespace RenriNex.Objects.Models.Components {
    public interface IApplyRgbTransform {
        void ApplyRgbTransform(RgbTransform component);
    }
}
