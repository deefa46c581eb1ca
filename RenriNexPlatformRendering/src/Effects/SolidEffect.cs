/*
 * Flat-colour effect loaded from the SolidEffect shader, exposing a colour and a transform matrix
 * that the base class binds to shader parameters through their attributes.
 */
using RenriNex.Mathematics;
using RenriNex.Platform.Rendering.Effects.ParameterAttributes;

namespace RenriNex.Platform.Rendering.Effects
{
    public class SolidEffect : Effect, ISolidEffect
    {
		public SolidEffect(IGraphicsDeviceHolder graphicsDeviceService)
            : base(graphicsDeviceService, "SolidEffect")
		{
		}

        [EffectParameterAttribute("Color", ParameterType.Color, true)]
        public Color Color { get; set; }

        [EffectParameterAttribute("MVP", ParameterType.Matrix, true)]
        public Matrix MVP { get; set; }
    }
}
