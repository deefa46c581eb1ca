/*
 * Places new particles inside or on the outline of an ellipse or a rectangle, or inside an
 * axis-aligned box, and gives each one a surface normal and angle. ShapeArea picks a start routine
 * by AreaType, then sets the acceleration and velocity normals from the chosen normal according to
 * ANormalType and VNormalType.
 */
using RenriNex.Mathematics.Geometry;
using RenriNex.Mathematics;


namespace RenriNex.Engine.Graphics.Particles.Areas
{
	// NormalType and AreaType are declared once, in NormalType.cs and AreaType.cs.

	public class ShapeArea : Area
	{
		/// <summary>
		/// Angles for the rectangle edges; each matches the direction of its edge normal.
		/// </summary>
		private static float LeftAngle = -MathF.Pi;
		private static float TopAngle = MathF.Pi*0.5f;
		private static float RightAngle = 0;
		private static float BotAngle = -MathF.Pi*0.5f;

		public Vector Position;
		public float Rx;
		public float Ry;
		public AreaType AreaType;
		public NormalType VNormalType;
		public NormalType ANormalType;

		private void SetNormals(Particle particle)
		{
			// This has to run after the start routine, because it reads the Normal that routine
			// just wrote; RandomDirectionStarter later scales VNormal and ANormal into velocity
			// and acceleration.
			particle.ANormal = GetNormal(ANormalType, particle.Normal);
			particle.VNormal = GetNormal(VNormalType, particle.Normal);
		}

		private void StartCircle(Particle particle)
		{
			float angle = MathF.Random(0, MathF.DoublePi);
			// x and y get separate square-root scales, each at most 1, which keeps the point
			// inside the ellipse with radii Rx and Ry, since (x/Rx)² + (y/Ry)² is at most cos² +
			// sin² = 1.
			float crad = MathF.Sqrt(MathF.Random(0, 1))*Rx;
			float radius = MathF.Sqrt(MathF.Random(0, 1))*Ry;
			// The normal is the unit direction of the angle, not the offset itself.
			particle.Normal = new Vector(MathF.Cos(angle), MathF.Sin(angle));
			particle.NormalAngle = angle;
			float x = Position.x + crad*particle.Normal.x;
			float y = Position.y + radius*particle.Normal.y;

			particle.Position = new Vector(x, y);
		}

		private void StartCirclePoly(Particle particle)
		{
			float angle = MathF.Random(0, MathF.DoublePi);
			particle.Normal = new Vector(MathF.Cos(angle), MathF.Sin(angle));
			particle.NormalAngle = angle;
			// Example: angle 0 puts the particle at (Position.x + Rx, Position.y) with normal (1,
			// 0).
			float x = Position.x + Rx*particle.Normal.x;
			float y = Position.y + Ry*particle.Normal.y;

			particle.Position = new Vector(x, y);
		}

		private void StartRectangle(Particle particle)
		{
			float cx = MathF.Random(-Rx, Rx);
			float cy = MathF.Random(-Ry, Ry);
			float x = Position.x + cx;
			float y = Position.y + cy;
			// Every particle placed inside the rectangle gets the fixed +X normal, wherever it
			// lands.
			particle.Normal = Vector.AxisX;
			particle.NormalAngle = 0;
			particle.Position = new Vector(x, y);
		}

		private void StartRectanglePoly(Particle particle)
		{
			// dist walks four segments in the order left, top, right, bottom, with lengths Ry, Rx,
			// Ry and Rx, which add up to the full range. Example with Rx = Ry = 50: dist 30 takes
			// the left branch, giving x = Position.x - 50 and y = Position.y + 30 with normal (-1,
			// 0); dist 120 takes the right branch, giving y = Position.y + 20.
			float dist = MathF.Random(0, (Rx + Ry)*2);
			float x = Position.x;
			float y = Position.y;
			if (dist < Ry)
			{
				particle.Normal = new Vector(-1, 0);
				particle.NormalAngle = LeftAngle;
				x = Position.x - Rx;
				// y is offset from Position.y by dist.
				y = Position.y + dist;
			}
			else if (dist < Ry + Rx)
			{
				particle.Normal = new Vector(0, 1);
				particle.NormalAngle = TopAngle;
				x = Position.x - Ry + dist;
				y = Position.y + Ry;
			}
			else if (dist < Ry + Rx + Ry)
			{
				particle.Normal = new Vector(1, 0);
				particle.NormalAngle = RightAngle;
				x = Position.x + Rx;
				// y is offset from Position.y by dist - Ry - Rx.
				y = Position.y + dist - Ry - Rx;
			}
			else
			{
				particle.Normal = new Vector(0, -1);
				particle.NormalAngle = BotAngle;
				x = Position.x - Ry - Rx - Ry + dist;
				y = Position.y - Ry;
			}

			particle.Position = new Vector(x, y);
		}

		public Vector GetNormal(NormalType type, Vector origin)
		{
			switch (type)
			{
				case NormalType.GlobalX:
					return Vector.AxisX;
				case NormalType.GlobalY:
					return Vector.AxisY;
				default:
					// Any other NormalType keeps the particle's own area normal.
					return origin;
			}
		}

		public override void Start(Particle particle)
		{
			// An AreaType outside these four cases leaves position and normal as the particle
			// already had them, but SetNormals still runs on that old Normal.
			switch (AreaType)
			{
					case AreaType.Circle:
					StartCircle(particle);
					break;
				case AreaType.CirclePoly:
					StartCirclePoly(particle);
					break;
				case AreaType.Rectangle:
					StartRectangle(particle);
					break;
				case AreaType.RectanglePoly:
					StartRectanglePoly(particle);
					break;
			}
			SetNormals(particle);
		}
	}

	public class RectArea : Area
	{
		public Vector Min;
		public Vector Max;

		public override void Start(Particle particle)
		{
			// Only Normal, NormalAngle and Position are set here; ANormal and VNormal keep
			// whatever values the particle already holds.
			particle.Normal = Vector.AxisX;
			particle.NormalAngle = 0;
			particle.Position = MathF.Random(Min, Max);
		}
	}

}
