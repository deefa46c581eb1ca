/*
 * Extends the basic effect with a highlight level and colour, each tied by attribute to the effect
 * parameter of the same name and type.
 */
namespace RenriNex.Platform.Rendering.Effects
{
    using RenriNex.Mathematics;
    using RenriNex.Platform.Rendering;
    using RenriNex.Platform.Rendering.Effects.ParameterAttributes;
    using System;

    public class EffectHighlight : EffectBasic, IEffectHighlight, IEffectBasic, IEffect, RenriNex.Platform.IPlatformResource, IDisposable
    {
        public EffectHighlight(IGraphicsDeviceHolder graphicsDeviceService, string embeddedResourceName) : base(graphicsDeviceService, embeddedResourceName)
        {
        }

        /// <summary>
        /// A plain float with no clamping or range check in this class.
        /// </summary>
        [EffectParameter("HighlightLevel", ParameterType.Float, true)]
        public float HighlightLevel { get; set; }

        [EffectParameter("HighlightColor", ParameterType.Color, true)]
        public RenriNex.Mathematics.Color HighlightColor { get; set; }
    }
}
