/*
 * Has a width, a height and a render target, and updates the target from GuiRenderArgs.
 */
using RenriNex.Platform.Rendering;

namespace RenriNex.Engine.Graphics
{
    public interface IGuiRenderTargetUpdater
    {
        float Width { get; }
        float Height { get; }
        IRenderTarget RenderTarget { get; }

        void UpdateRenderTarget(GuiRenderArgs e);
    }
}
