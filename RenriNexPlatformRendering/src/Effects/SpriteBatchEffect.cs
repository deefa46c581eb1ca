/*
 * Sprite effect over the SpriteBatchEffect shader with highlight, model and view-projection
 * matrices, texture scales, a texture and fog parameters. The constructor caches each typed
 * mapping from the base class's name table once. ApplyParameters then pushes every property
 * straight through those mappings with ApplyNative, skipping reflection. The properties are plain
 * auto-properties, so setting one changes nothing on the shader until ApplyParameters runs.
 */
using RenriNex.Mathematics;
using RenriNex.Platform.Rendering.Effects.ParameterMapping;
using RenriNex.Platform.Rendering.Effects.ParameterAttributes;

namespace RenriNex.Platform.Rendering.Effects
{
	public class SpriteBatchEffect : Effect, ISpriteBatchEffect
	{
		public SpriteBatchEffect(IGraphicsDeviceHolder graphicsDeviceService)
			: base(graphicsDeviceService, "SpriteBatchEffect")
		{
			// The as cast yields null when the stored mapping is of another type, and
			// ApplyParameters would then fail on that field.
			_highlightLevelMapping = ParameterNameToMapping["HighlightLevel"] as EffectParameterMappingFloat;
			_highlightColorMapping = ParameterNameToMapping["HighlightColor"] as EffectParameterMappingColor;
			_modelMapping = ParameterNameToMapping["Model"] as EffectParameterMappingMatrix;
			_wiewProjectionMapping = ParameterNameToMapping["ViewProjection"] as EffectParameterMappingMatrix;
			_textureXScaleMapping = ParameterNameToMapping["TextureXScale"] as EffectParameterMappingFloat;
			_textureYScaleMapping = ParameterNameToMapping["TextureYScale"] as EffectParameterMappingFloat;
			_textureMapping = ParameterNameToMapping["Texture"] as EffectParameterMappingTexture;
			_fogColorMapping = ParameterNameToMapping["FogColor"] as EffectParameterMappingColor;
			_fogFromMapping = ParameterNameToMapping["FogFrom"] as EffectParameterMappingFloat;
			_fogToMapping = ParameterNameToMapping["FogTo"] as EffectParameterMappingFloat;
		}

		#region Parameters

        [EffectParameterAttribute("HighlightLevel", ParameterType.Float, true)]
		public float HighlightLevel	{ get; set; }

        [EffectParameterAttribute("HighlightColor", ParameterType.Color, true)]
		public Color HighlightColor	{ get; set; }

        [EffectParameterAttribute("Model", ParameterType.Matrix, true)]
		public Matrix Model { get; set; }

        [EffectParameterAttribute("ViewProjection", ParameterType.Matrix, true)]
		public Matrix ViewProjection { get; set; }

        [EffectParameterAttribute("TextureXScale", ParameterType.Float, true)]
		public float TextureXScale { get; set; }

        [EffectParameterAttribute("TextureYScale", ParameterType.Float, true)]
		public float TextureYScale { get; set; }

        /// <summary>
        /// Texture may be null; the texture mapping then leaves the previous sampler binding in
        /// place.
        /// </summary>
        [EffectParameterAttribute("Texture", ParameterType.Texture, true)]
		public ITexture Texture { get; set; }

        [EffectParameterAttribute("FogColor", ParameterType.Color, true)]
		public Color FogColor { get; set; }

        [EffectParameterAttribute("FogFrom", ParameterType.Float, true)]
		public float FogFrom { get; set; }

        [EffectParameterAttribute("FogTo", ParameterType.Float, true)]
		public float FogTo { get; set; }
		#endregion

		#region Mappings

		/// <summary>
		/// Typed references are kept so that ApplyParameters can call each mapping's own
		/// ApplyNative overload without a lookup per draw.
		/// </summary>
		private readonly EffectParameterMappingFloat _highlightLevelMapping;
		private readonly EffectParameterMappingColor _highlightColorMapping;
		private readonly EffectParameterMappingMatrix _modelMapping;
		private readonly EffectParameterMappingMatrix _wiewProjectionMapping;
		private readonly EffectParameterMappingFloat _textureXScaleMapping;
		private readonly EffectParameterMappingFloat _textureYScaleMapping;
		private readonly EffectParameterMappingTexture _textureMapping;
		private readonly EffectParameterMappingColor _fogColorMapping;
		private readonly EffectParameterMappingFloat _fogFromMapping;
		private readonly EffectParameterMappingFloat _fogToMapping;

		#endregion

		/// <summary>
		/// Writes all ten parameters on every call; because it uses ApplyNative, the float
		/// mappings' last-value check is bypassed and unchanged values are sent again.
		/// </summary>
		public override void ApplyParameters()
		{
			_highlightLevelMapping.ApplyNative(HighlightLevel);
			_highlightColorMapping.ApplyNative(HighlightColor);
			_modelMapping.ApplyNative(Model);
			_wiewProjectionMapping.ApplyNative(ViewProjection);
			_textureXScaleMapping.ApplyNative(TextureXScale);
			_textureYScaleMapping.ApplyNative(TextureYScale);
			// The target last set through RenderDriver.SetRenderTarget is passed, so a texture
			// that is also the current target is swapped for the transparent one.
			_textureMapping.ApplyNative(RenderDriver.InternalTarget, Texture);
			_fogColorMapping.ApplyNative(FogColor);
			_fogFromMapping.ApplyNative(FogFrom);
			_fogToMapping.ApplyNative(FogTo);
		}
	}
}
