/*
 * Binds an engine texture's native texture to a shader sampler, either read from the holder by
 * reflection or passed in directly.
 */
using RenriNex.Platform.Rendering.Effects.ParameterAttributes;

namespace RenriNex.Platform.Rendering.Effects.ParameterMapping
{
	class EffectParameterMappingTexture : EffectParameterMapping
	{
		public override void Apply(RenderTarget renderTarget, object parametersHolder)
		{
			var texture = PropertyInfo.GetValue(parametersHolder) as INativeTexture;
			// A null or non-native texture leaves the parameter holding whatever it was last
			// given.
			if (texture != null)
			{
				if (renderTarget != null)
				{
					// When the texture is the target being drawn into, matched by native texture
					// or by object, the transparent texture is bound instead; with no transparent
					// texture it falls through and binds the texture itself.
					if (renderTarget.NativeTexture == texture.NativeTexture || texture == renderTarget)
					{
                        var transparent = PlatformFacade.TransparentTexture as INativeTexture;
						if (transparent != null)
						{
							NativeParameter.SetValue(transparent.NativeTexture);
							return;
						}
					}
				}
				NativeParameter.SetValue(texture.NativeTexture);
			}
		}

        public void ApplyNative(RenderTarget renderTarget, ITexture texture)
        {
            var tex = texture as INativeTexture;
            if (tex != null)
			{
				if (renderTarget != null)
				{
					if (renderTarget.NativeTexture == tex.NativeTexture || tex == renderTarget)
					{
						var transparent = PlatformFacade.TransparentTexture as INativeTexture;
						if (transparent != null)
						{
							NativeParameter.SetValue(transparent.NativeTexture);
							return;
						}
					}
				}
				NativeParameter.SetValue(tex.NativeTexture);
			}
        }
	}
}
