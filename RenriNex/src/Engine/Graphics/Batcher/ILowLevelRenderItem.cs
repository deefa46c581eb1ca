/*
 * Item that draws itself from the RenderArgs it is given.
 */
using RenriNex.Engine.Graphics.Batch;

namespace RenriNex.Engine.Graphics.Batcher
{
    public interface ILowLevelRenderItem
    {
        void Render(RenderArgs e);
    }
}
