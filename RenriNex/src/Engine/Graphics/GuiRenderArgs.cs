/*
 * Pairs the renderer and parameters handed to GUI drawing; both start null.
 */
using RenriNex.Engine.Graphics.Batch;
using RenriNex.Engine.Graphics.Batcher;

namespace RenriNex.Engine.Graphics
{
    public class GuiRenderArgs
    {
        public IAbstractRenderer Renderer;

        public IStandartRenderParameters Parameters;

        public GuiRenderArgs()
        {
        }
    }
}
