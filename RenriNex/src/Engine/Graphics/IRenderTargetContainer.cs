/*
 * Holds a render target that can be removed or redrawn through an IRenderTargetSpriteRenderer.
 */
using RenriNex.Platform.Rendering;

namespace RenriNex.Engine.Graphics
{
    public interface IRenderTargetContainer
    {
        IRenderTarget RenderTarget { get; }
        void RemoveRenderTarget();
        void UpdateRenderTarget(IRenderTargetSpriteRenderer renderer);
    }
}
