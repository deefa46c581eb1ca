/*
 * Provides the abstract base for sprite primitives: a highlight color and flag, abstract hooks for
 * texture, view-projection matrix and shadow map, and a shared texture lookup helper.
 */
using RenriNex.Engine.Content;
using RenriNex.Mathematics;
using RenriNex.Objects.Models.Scenes;
using RenriNex.Platform;
using RenriNex.Platform.Rendering;

namespace RenriNex.Engine.Graphics.Batcher
{
	public abstract class SpritePrimitive : Primitive
	{
		public Color HighlightColor;
		public bool IsHighlighed;

		/// <summary>
		/// Returns the loaded texture's RenderTexture. If the bundle returns null, it falls back to
		/// the platform's empty texture, so callers never receive null from this path.
		/// </summary>
		public static ITexture GetTexture(BasicScene scene, ITextureSource textureSource, ContentBundle content)
		{
			var texture = content.LoadTexture(scene, textureSource, true);

			if (texture != null)
				return texture.RenderTexture;
			
			return PlatformFacade.EmptyTexture;
		}

		public abstract void SetTexture(BasicScene scene, ITextureSource textureSource, ContentBundle content);

		public abstract Matrix GetViewProjectionMatrix();

		public abstract void SetShadowMap(ITexture map);
	}
}
