/*
 * Item that draws itself into a GeometrySelectRenderer for a given camera.
 */
using RenriNex.Engine.Graphics.Batch;

namespace RenriNex.Engine.Graphics.Batcher
{
    public interface ISelectRenderItem
    {
        void SelectRender(CameraBase camera, GeometrySelectRenderer batchRenderer);
    }
}
