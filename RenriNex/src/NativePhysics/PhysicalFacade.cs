/*
 * Physics helpers: ray casts that report the first hit against a group mask, and builders that
 * give a body a vertical capsule, either from two circles and a box or as a single 32-point
 * polygon.
 */
using RenriNex.Mathematics;

namespace RenriNex.NativePhysics
{
	public class PhysicalFacade
	{
		/// <summary>
		/// Both overloads pass ushort.MaxValue and true to the world's ray cast and differ only in
		/// what they hand back.
		/// </summary>
		public static bool RayCastFirst(IPhysicalWorld world, Vector2 p0, Vector2 p1, PhysicalGroup mask, out RayCastResultData result)
		{
			return world.RayCastFirst(p0, p1, ushort.MaxValue, mask, true, out result);
		}

		public static bool RayCastFirst(IPhysicalWorld world, Vector2 p0, Vector2 p1, PhysicalGroup mask, out Vector2 point)
		{
			RayCastResultData result;
			bool hit = world.RayCastFirst(p0, p1, ushort.MaxValue, mask, true, out result);
			// Copied even when nothing is hit, so point is meaningful only when true is returned.
			point = result.Position;
			return hit;
		}

		/// <summary>
		/// rx is the circle radius; each circle sits rx inside its end and the box fills the
		/// middle. With rx 1, minY 0, maxY 4, the circles are at y 3 and y 1 and the box is at y 2
		/// with rx 1 and ry (4−0−2)/2 = 1. If maxY − minY is below 2·rx, ry comes out negative.
		/// </summary>
		public static IPhysicalFixture[] CreateCapsule(IPhysicalBody body, float rx, float minY, float maxY, PhysicsFixtureConfig config, object userData)
		{
			float midY = (maxY + minY) * 0.5f;
			float ry = (maxY - minY - rx - rx) * 0.5f;
			float y = maxY - rx;
			float y2 = minY + rx;
			return new IPhysicalFixture[3]
			{
				body.CreateCircleFixture(0f, y, rx, config, userData),
				body.CreateCircleFixture(0f, y2, rx, config, userData),
				body.CreateBoxFixture(0f, midY, rx, ry, 0f, config, userData)
			};
		}

		/// <summary>
		/// Walks a circle of radius rx in 32 steps, moving points of the upper half up to topY and
		/// points of the lower half down to bottomY, which stretches the circle into a capsule. For
		/// example, i = 8 (angle π/2) gives (0, maxY). Only i = 0 and i = 16 have |sin| within
		/// 0.001; they stay at midY, at (rx, midY) and (−rx, midY).
		/// </summary>
		public static Vector2[] CreatePolygonCapsuleVertices(float rx, float minY, float maxY)
		{
			float midY = (maxY + minY) * 0.5f;
			float topY = maxY - rx;
			float bottomY = minY + rx;
			uint pointCount = 32u;
			Vector2[] vertices = new Vector2[pointCount];
			for (uint i = 0u; i < pointCount; i++)
			{
				float d = i * MathF.TwoPi / pointCount;
				float cos = MathF.Cos(d);
				float sin = MathF.Sin(d);
				if (sin < -0.001f)
				{
					vertices[i] = new Vector2(cos * rx, bottomY + sin * rx);
				}
				else if (sin > 0.001f)
				{
					vertices[i] = new Vector2(cos * rx, topY + sin * rx);
				}
				else
				{
					vertices[i] = new Vector2(cos * rx, midY + sin * rx);
				}
			}
			return vertices;
		}

		/// <summary>
		/// Same outline as a single polygon fixture, returned in an array like CreateCapsule's
		/// result.
		/// </summary>
		public static IPhysicalFixture[] CreatePolygonCapsule(IPhysicalBody body, float rx, float minY, float maxY, PhysicsFixtureConfig config, object userData)
		{
			return new IPhysicalFixture[1]
			{
				body.CreatePolygonFixture(CreatePolygonCapsuleVertices(rx, minY, maxY), config, userData)
			};
		}
	}
}
