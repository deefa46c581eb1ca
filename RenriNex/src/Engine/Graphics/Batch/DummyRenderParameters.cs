/*
 * Implements the render-parameter interface with methods that ignore their arguments, so code that
 * sets blend mode, projection, textures or effects can run without any real render state.
 */
using RenriNex.Mathematics;
using RenriNex.Platform.Rendering;

namespace RenriNex.Engine.Graphics.Batch
{
	public class DummyRenderParameters : IStandartRenderParameters
	{
		public void SetBlendMode(BlendMode blendMode)
		{
		}

		public void SetProjection(Matrix projection)
		{
		}

		public void SetTexture(ITexture texture)
		{
		}

		public void SetLightmap(ITexture lightmap)
		{
		}

		public void SetAlphamask(ITexture alphamask)
		{
		}

		public void SetAlphamaskMix(float mix)
		{
		}

		public ITexture GetLightmap()
		{
			// No lightmap is stored, so this always returns null.
			return null;
		}

		public void SetCameraTexture(ITexture cameraTexture)
		{
		}

		public void SetStandartEffect(RenderEffects effect)
		{
		}
	}
}
