/*
 * Meets IEffectCameraStream with a camera texture property that, unlike the Android effect, has no
 * EffectParameter attribute and is just stored on the object.
 */
namespace RenriNex.Platform.Rendering.Effects
{
    using RenriNex.Platform.Rendering;
    using System;

    public class EffectHardwareCameraEmpty : EffectBasic, IEffectCameraStream, IEffectBasic, IEffect, RenriNex.Platform.IPlatformResource, IDisposable
    {
        public EffectHardwareCameraEmpty(IGraphicsDeviceHolder graphicsDeviceService, string embeddedResourceName) : base(graphicsDeviceService, embeddedResourceName)
        {
        }

        public RenriNex.Platform.Rendering.ITexture CameraStreamTexture { get; set; }
    }
}
