/*
 * Holds one particle's motion, age, colour and orientation, advances them each step, and writes
 * the particle as a four-vertex textured quad into a shared vertex array. Init runs after the
 * starters have filled the fields and derives the cached reciprocal lifetime, half size, age
 * fraction and start colour. Update then ages and moves the particle, and UpdateRender builds the
 * quad from position, half size and rotation.
 */
using System;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Platform.Rendering;

namespace RenriNex.Engine.Graphics.Particles
{
	public class Particle
	{
		public void Init()
		{
			if (LifeTime > 0)
			{
				// Cached so that the age fraction is a multiply; with LifeTime zero or negative it
				// is 0, so AgePercent stays 0 and Update never marks the particle dead.
				OneDiveLifeTime = 1.0f/LifeTime;
			}
			else
			{
				OneDiveLifeTime = 0;
			}
			SizeDiv2 = Size*0.5f;
			AgePercent = Age * OneDiveLifeTime;
			Die = AgePercent > 1;
			// StartColor keeps the starter's colour, so LifeAlphaModifier can scale from it after
			// alpha changes.
			StartColor = Color;
		}

		public Vector Position;
		public Vector Size;
		public Vector SizeDiv2;
		public Color StartColor;
		public Color Color;
		public float AngleVelocity = 2.0f;

		public float Angle;
		public float OneDiveLifeTime;
		public float LifeTime;
		public float Age;
		public float AgePercent;
		public Vector Normal;
		public Vector VNormal;
		public Vector ANormal;
		public float NormalAngle;
		public Vector Velocity;
		public Vector Acceleration;
		public float Mass;
		public int FrameIndex = -1;
		public bool AlignOnVelocity;

		public bool Die;

		public void UpdateRender(float timeDelta, float highlight, Color color, RenderVertex[] renderData, int renderIndex, EmitterImage[] textureCoords)
		{
			// FrameIndex -1, its default, or any index past the image list falls back to the first
			// image.
			EmitterImage tex = textureCoords[(FrameIndex < 0 || FrameIndex >= textureCoords.Length) ? 0 : FrameIndex];
			Vector uvLeftTop = tex.ImageLeftTop;
			Vector uvRightTop = tex.ImageRightTop;
			Vector uvLeftBottom = tex.ImageLeftBottom;
			Vector uvRightBottom = tex.ImageRightBottom;
			// Both branches write renderIndex through renderIndex + 3, so the array needs room for
			// them; each vertex colour is the particle colour tinted by the emitter colour.
			if (AlignOnVelocity)
			{
				// The quad is turned 90 degrees past the velocity direction: velocity (1, 0) with
				// half size 2 puts the first corner at (-2, 2) from Position.
				Vector dn = Velocity.Normalize();
				float fsx = SizeDiv2.x*dn.x;
				float fsy = SizeDiv2.x*-dn.y;

				float sx = fsy;
				float sy = -fsx;
				float sx1 = sy;
				float sy1 = -sx;
				float sx2 = sy1;
				float sy2 = -sx1;

				renderData[renderIndex] = new RenderVertex(Position.x + (fsy - fsx), Position.y + (fsx + fsy), Position.z, (Color*color).Value, uvLeftTop.x,
					uvLeftTop.y);
				renderIndex++;
				renderData[renderIndex] = new RenderVertex(Position.x + (sy - sx), Position.y + (sx + sy), Position.z, (Color*color).Value,
					uvLeftBottom.x, uvLeftBottom.y);
				renderIndex++;
				renderData[renderIndex] = new RenderVertex(Position.x + (sy1 - sx1), Position.y + (sx1 + sy1), Position.z, (Color*color).Value,
					uvRightBottom.x, uvRightBottom.y);
				renderIndex++;
				renderData[renderIndex] = new RenderVertex(Position.x + (sy2 - sx2), Position.y + (sx2 + sy2), Position.z, (Color*color).Value,
					uvRightTop.x, uvRightTop.y);
			}
			else
			{
				// Each corner is the offset (±1, ±1) times the half size, rotated by NormalAngle +
				// Angle; only SizeDiv2.x is used, so quads are square. Example: angle 0 and half
				// size 2 give offsets (2, 2), (-2, 2), (-2, -2) and (2, -2), paired with the
				// left-top, left-bottom, right-bottom and right-top texture coordinates.
				float sxs = SizeDiv2.x*MathF.Sin(NormalAngle + Angle);
				float sys = SizeDiv2.x*MathF.Cos(NormalAngle + Angle);


				float sx = sys;
				float sy = -sxs;
				// Each pair (a, b) becomes (b, -a), a quarter turn, to reach the next corner.
				float sx1 = sy;
				float sy1 = -sx;
				float sx2 = sy1;
				float sy2 = -sx1;

				renderData[renderIndex] = new RenderVertex(Position.x + (sys - sxs), Position.y + (sxs + sys), Position.z, (Color*color).Value, uvLeftTop.x,
					uvLeftTop.y);
				renderIndex++;
				renderData[renderIndex] = new RenderVertex(Position.x + (sy - sx), Position.y + (sx + sy), Position.z, (Color*color).Value,
					uvLeftBottom.x, uvLeftBottom.y);
				renderIndex++;
				renderData[renderIndex] = new RenderVertex(Position.x + (sy1 - sx1), Position.y + (sx1 + sy1), Position.z, (Color*color).Value,
					uvRightBottom.x, uvRightBottom.y);
				renderIndex++;
				renderData[renderIndex] = new RenderVertex(Position.x + (sy2 - sx2), Position.y + (sx2 + sy2), Position.z, (Color*color).Value,
					uvRightTop.x, uvRightTop.y);
			}
		}

		public void Update(float timeDelta)
		{
			Age += timeDelta;
			AgePercent = Age*OneDiveLifeTime;
			// The threshold is 0.999 here, while Init uses 1; a dying particle has its age pinned
			// to the end of its life.
			Die = AgePercent > 0.999f;
			if (Die)
			{
				AgePercent = 1.0f;
				Age = LifeTime;
			}

			// Velocity is updated before position, so the move uses the new velocity.
			Velocity += Acceleration*timeDelta;
			Position += Velocity*timeDelta;
			Angle += AngleVelocity*timeDelta;
		}
	}

}
