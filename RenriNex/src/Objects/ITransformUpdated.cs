/*
 * Callback with no arguments for when a transform has been updated.
 */
namespace RenriNex.Objects
{
    public interface ITransformUpdated
    {
        void TransformUpdated();
    }
}
