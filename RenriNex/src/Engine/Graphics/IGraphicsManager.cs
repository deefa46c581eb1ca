/*
 * Creates typed render components, which need a parameterless constructor, and invalidates
 * existing ones.
 */
namespace RenriNex.Engine.Graphics
{
    public interface IGraphicsManager
    {
        TRenderConponent CreateRenderConmponent<TRenderConponent>() where TRenderConponent : RenderConponent, new();
        void InvalidateComponent(RenderConponent conponent);
    }
}
