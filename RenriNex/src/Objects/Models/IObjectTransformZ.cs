/*
 * Maps an input z value to a transformed z for an object.
 */
namespace RenriNex.Objects.Models {
    public interface IObjectTransformZ {
        float GetObjectTransformZ(float z);
    }
}
