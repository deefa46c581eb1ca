/*
 * Item drawn directly through an IAbstractRenderer for each camera. It has a frame update call, a
 * stencil mask, a selection flag and a lighting opt-out.
 */
namespace RenriNex.Engine.Graphics.Batcher
{
    public interface IImmediateRenderItem
    {
        bool CanBeSelected { get; }
        bool IgnoreLighting { get; set; }
        void UpdateFrame(CameraBase camera, IAbstractRenderer batchRenderer);
        byte StencilMask { get; }
        void ImmediateRender(CameraBase camera, IAbstractRenderer batchRenderer);
    }
}
