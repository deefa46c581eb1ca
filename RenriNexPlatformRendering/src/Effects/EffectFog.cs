/*
 * Extends the basic effect with a fog colour and two float fog values, each tied by attribute to
 * an effect parameter of the same name; construction and loading stay with EffectBasic.
 */
namespace RenriNex.Platform.Rendering.Effects
{
    using RenriNex.Mathematics;
    using RenriNex.Platform.Rendering;
    using RenriNex.Platform.Rendering.Effects.ParameterAttributes;
    using System;

    public class EffectFog : EffectBasic, IEffectFog, IEffectBasic, IEffect, RenriNex.Platform.IPlatformResource, IDisposable
    {
        public EffectFog(IGraphicsDeviceHolder graphicsDeviceService, string embeddedResourceName) : base(graphicsDeviceService, embeddedResourceName)
        {
        }

        /// <summary>
        /// The Color reaches the effect as a 0..1 Vector4, via the colour mapping.
        /// </summary>
        [EffectParameter("FogColor", ParameterType.Color, true)]
        public RenriNex.Mathematics.Color FogColor { get; set; }

        /// <summary>
        /// Linked to the float parameter "FogFrom"; this class checks no range and no order against
        /// FogTo.
        /// </summary>
        [EffectParameter("FogFrom", ParameterType.Float, true)]
        public float FogFrom { get; set; }

        [EffectParameter("FogTo", ParameterType.Float, true)]
        public float FogTo { get; set; }
    }
}
