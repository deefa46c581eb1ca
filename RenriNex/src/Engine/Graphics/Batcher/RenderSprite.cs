/*
 * A four-vertex sprite for the highlight effect that can be duplicated, or re-positioned from a
 * template sprite.
 */
using RenriNex.Engine.Graphics.Batcher;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Platform.Rendering;
using RenriNex.Platform.Rendering.Effects;

namespace RenriNex.Engine.Graphics.Batcher
{

	public class RenderSprite : SpritePrimitive<SpritesEffectHighlightParameters>
	{
		public const int VerticesCount = 4;
		public int Count = VerticesCount;
		public RenderVertex[] Points = new RenderVertex[VerticesCount];
		public Vector Center;

		public RenderSprite Clone()
		{
			// The clone gets its own vertex array of the same length and the same Count; its
			// Center keeps the default value.
			RenderSprite res = new RenderSprite();
			res.Points = new RenderVertex[Points.Length];
			res.Count = Count;
			for (int i = 0; i < res.Points.Length; i++)
			{
				res.Points[i] = Points[i];
			}

			return res;
		}

		public void Transform(RenderSprite origin, Matrix m, Bounds bounds)
		{
			for (int i = 0; i < Points.Length; i++)
			{
				// The template's vertex is copied first, so each call starts from origin and
				// transforms never pile up on this sprite; origin needs at least as many points as
				// this sprite.
				Points[i] = origin.Points[i];
				Points[i].Position = Matrix.TransformOrtho(Points[i].Position, m);
				// Each transformed corner is passed to bounds.Test.
				bounds.Test(Points[i].Position);
			}
		}
	}
}
