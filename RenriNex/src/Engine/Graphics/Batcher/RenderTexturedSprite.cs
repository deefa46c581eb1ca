/*
 * Extends RenderSprite with the texture its four vertices are drawn with.
 */
using RenriNex.Engine.Graphics.Batcher;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Platform.Rendering;


namespace RenriNex.Engine.Graphics.Batcher
{
	public class RenderTexturedSprite:RenderSprite
	{
		public ITexture Texture;
	}
}
