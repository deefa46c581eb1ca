/*
 * Converts an engine colour into a native four-float shader value, read either through the
 * reflected property or from a direct argument.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using RenriNex.Platform.Rendering.Effects.ParameterAttributes;

namespace RenriNex.Platform.Rendering.Effects.ParameterMapping
{
	class EffectParameterMappingColor : EffectParameterMapping
	{
		public override void Apply(RenderTarget renderTarget, object parametersHolder)
		{
			var color = (RenriNex.Mathematics.Color) PropertyInfo.GetValue(parametersHolder);
			// Each 0–255 channel is divided by 255, e.g. R 255 and G 51 give 1.0 and 0.2.
			NativeParameter.SetValue(new Vector4(color.R / 255.0f, color.G / 255.0f, color.B / 255.0f, color.A / 255.0f));
		}

		public void ApplyNative(RenriNex.Mathematics.Color color)
		{
			NativeParameter.SetValue(new Vector4(color.R / 255.0f, color.G / 255.0f, color.B / 255.0f, color.A / 255.0f));
		}
	}
}
