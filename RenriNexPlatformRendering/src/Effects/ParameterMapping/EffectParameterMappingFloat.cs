/*
 * Pushes a float to the shader; Apply skips the native write when the value matches the one it
 * last wrote.
 */
using Microsoft.Xna.Framework.Graphics;

namespace RenriNex.Platform.Rendering.Effects.ParameterMapping
{
	class EffectParameterMappingFloat : EffectParameterMapping
	{
		/// <summary>
		/// Starts at float.MaxValue so the first Apply writes any other value; ApplyNative neither
		/// reads nor updates it.
		/// </summary>
		private float _prevValue = float.MaxValue;

		public override void Apply(RenderTarget renderTarget, object parametersHolder)
		{
			var value = (float) PropertyInfo.GetValue(parametersHolder);
			if (_prevValue != value)
			{
				_prevValue = value;
				NativeParameter.SetValue(value);
			}
		}

		public void ApplyNative(float value)
		{
			NativeParameter.SetValue(value);
		}
	}
}
