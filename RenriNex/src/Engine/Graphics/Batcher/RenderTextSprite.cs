/*
 * Holds the four vertices, vertex count and centre of a text sprite drawn with font effect
 * parameters; unlike RenderSprite it has no clone or transform helpers.
 */
using RenriNex.Engine.Graphics.Batcher;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Platform.Rendering;
using RenriNex.Platform.Rendering.Effects;

namespace RenriNex.Engine.Graphics.Batcher
{
	public class RenderTextSprite : SpritePrimitive<SpritesFontEffectParameters>
	{
		public const int VerticesCount = 4;
		public int Count = VerticesCount;
		public RenderVertex[] Points = new RenderVertex[VerticesCount];
		public Vector Center;
	}
}
