/*
 * Pairs a camera source with the render target it fills; both fields start null.
 */
using RenriNex.Platform.Rendering;

namespace RenriNex.Engine.Graphics
{
    public class RenderTargetHolder
    {
        public ICameraSource CameraSource;

        public IRenderTarget RenderTarget;

        public RenderTargetHolder()
        {


        }
    }
}
