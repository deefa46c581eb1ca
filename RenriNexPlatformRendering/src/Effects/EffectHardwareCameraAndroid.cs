/*
 * Adds a camera stream texture to the basic effect, tied through its attribute to the texture
 * parameter "CameraStreamTexture".
 */
namespace RenriNex.Platform.Rendering.Effects
{
    using RenriNex.Platform.Rendering;
    using RenriNex.Platform.Rendering.Effects.ParameterAttributes;
    using System;

    public class EffectHardwareCameraAndroid : EffectBasic, IEffectCameraStream, IEffectBasic, IEffect, RenriNex.Platform.IPlatformResource, IDisposable
    {
        /// <summary>
        /// Does no setup of its own; the device holder and embedded resource name go straight to
        /// EffectBasic.
        /// </summary>
        public EffectHardwareCameraAndroid(IGraphicsDeviceHolder graphicsDeviceService, string embeddedResourceName) : base(graphicsDeviceService, embeddedResourceName)
        {
        }

        [EffectParameter("CameraStreamTexture", ParameterType.Texture, true)]
        public RenriNex.Platform.Rendering.ITexture CameraStreamTexture { get; set; }
    }
}
