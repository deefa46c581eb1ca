/*
 * Starts each particle at a random distance along a spline and uses the spline's normal at that
 * point for all three particle normals.
 */
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;

namespace RenriNex.Engine.Graphics.Particles.Areas
{
	public class SplineArea : Area
	{
		private SplineGeometry _geometry;

		public void SetSpline(SplineGeometry geometry)
		{
			_geometry = geometry;
		}

		public override void Start(Particle particle)
		{
			// With no spline set, the particle is left unchanged.
			if(_geometry==null)return;
			float distance = MathF.Random(0, _geometry.Length);
			Vector normal;
			particle.Position = _geometry.GetPointByDist(distance,out normal);
			particle.Normal = normal;
			particle.ANormal = normal;
			particle.VNormal = normal;
			// Starters that run after the area, such as RandomStarter, overwrite this Angle.
			particle.Angle = 0.0f;
		}
	}
}
