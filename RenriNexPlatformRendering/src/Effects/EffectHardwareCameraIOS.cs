/*
 * Offers the IEffectCameraStream texture as a plain property with no EffectParameter attribute,
 * the same shape as the empty camera effect.
 */
namespace RenriNex.Platform.Rendering.Effects
{
    using RenriNex.Platform.Rendering;
    using System;

    public class EffectHardwareCameraIOS : EffectBasic, IEffectCameraStream, IEffectBasic, IEffect, RenriNex.Platform.IPlatformResource, IDisposable
    {
        public EffectHardwareCameraIOS(IGraphicsDeviceHolder graphicsDeviceService, string embeddedResourceName) : base(graphicsDeviceService, embeddedResourceName)
        {
        }

        public RenriNex.Platform.Rendering.ITexture CameraStreamTexture { get; set; }
    }
}
