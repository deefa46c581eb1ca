/*
 * Exposes a single read-only flag, UseRgbTransforms.
 */
namespace RenriNex.Engine.Graphics
{
    public interface IGraphicsManagerPackage
    {
        bool UseRgbTransforms { get; }
    }
}
