/*
 * Reduced sprite effect on the same SpriteBatchEffect shader that drives only the model and
 * view-projection matrices, the texture scales and the texture. The highlight and fog properties
 * carry no parameter attribute and are kept only as plain values.
 */
using RenriNex.Mathematics;
using RenriNex.Platform.Rendering.Effects.ParameterMapping;
using RenriNex.Platform.Rendering.Effects.ParameterAttributes;

namespace RenriNex.Platform.Rendering.Effects
{
	public class SpriteBatchSimpleEffect : Effect, ISpriteBatchEffect
	{
		public SpriteBatchSimpleEffect(IGraphicsDeviceHolder graphicsDeviceService)
			: base(graphicsDeviceService, "SpriteBatchEffect")
		{
			// Looks up only the five mappings this class applies; the shader's highlight and fog
			// entries are never fetched.
			_modelMapping = ParameterNameToMapping["Model"] as EffectParameterMappingMatrix;
			_wiewProjectionMapping = ParameterNameToMapping["ViewProjection"] as EffectParameterMappingMatrix;
			_textureXScaleMapping = ParameterNameToMapping["TextureXScale"] as EffectParameterMappingFloat;
			_textureYScaleMapping = ParameterNameToMapping["TextureYScale"] as EffectParameterMappingFloat;
			_textureMapping = ParameterNameToMapping["Texture"] as EffectParameterMappingTexture;
		}

		#region Parameters

		/// <summary>
		/// Stored only: nothing sends this or the fog values to the shader, so their native
		/// parameters keep whatever they last held.
		/// </summary>
		public float HighlightLevel { get; set; }

		public Color HighlightColor { get; set; }

        [EffectParameterAttribute("Model", ParameterType.Matrix, true)]
		public Matrix Model { get; set; }

        [EffectParameterAttribute("ViewProjection", ParameterType.Matrix, true)]
		public Matrix ViewProjection { get; set; }

        [EffectParameterAttribute("TextureXScale", ParameterType.Float, true)]
		public float TextureXScale { get; set; }

        [EffectParameterAttribute("TextureYScale", ParameterType.Float, true)]
		public float TextureYScale { get; set; }

        [EffectParameterAttribute("Texture", ParameterType.Texture, true)]
		public ITexture Texture	{ get; set; }

		public Color FogColor {	get; set; }

		public float FogFrom { get; set; }

		public float FogTo { get; set; }

		#endregion

		#region Mappings

		private readonly EffectParameterMappingMatrix _modelMapping;
		private readonly EffectParameterMappingMatrix _wiewProjectionMapping;
		private readonly EffectParameterMappingFloat _textureXScaleMapping;
		private readonly EffectParameterMappingFloat _textureYScaleMapping;
		private readonly EffectParameterMappingTexture _textureMapping;

		#endregion

		/// <summary>
		/// Each call resends all five values through ApplyNative, with the texture checked against
		/// the current render target.
		/// </summary>
		public override void ApplyParameters()
		{
			_modelMapping.ApplyNative(Model);
			_wiewProjectionMapping.ApplyNative(ViewProjection);
			_textureXScaleMapping.ApplyNative(TextureXScale);
			_textureYScaleMapping.ApplyNative(TextureYScale);
			_textureMapping.ApplyNative(RenderDriver.InternalTarget, Texture);
		}
	}
}
