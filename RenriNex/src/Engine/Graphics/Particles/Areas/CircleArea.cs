/*
 * Places a newly emitted particle at a random point around Position: inside an ellipse with radii
 * Rx and Ry for Circle, or inside a rectangle with half-widths Rx and Ry for Rectangle. Any other
 * AreaType leaves the particle's position unchanged.
 */
using RenriNex.Mathematics;

namespace RenriNex.Engine.Graphics.Particles.Areas
{
	/// <summary>
	///     Represents the circle area.
	/// </summary>
	public class CircleArea : Area
	{
		public Vector Position;
		public float Rx;
		public float Ry;

		public AreaType AreaType;

		#region Methods

		/// <summary>
		///     Starts the area.
		/// </summary>
		/// <param name='particle'>
		///     The emitted particle.
		/// </param>
		public override void Start(Particle particle)
		{
			if (AreaType == AreaType.Circle)
			{
				var angle = MathF.Random(0, 2 * MathF.PI);
				// The square root pushes samples away from the centre to offset the smaller area
				// there; rx and ry use separate draws.
				var rx = MathF.Sqrt(MathF.Random(0, 1)) * Rx;
				var ry = MathF.Sqrt(MathF.Random(0, 1)) * Ry;

				var x = Position.x + rx * MathF.Cos(angle);
				var y = Position.y + ry * MathF.Sin(angle);

				particle.Position = new Vector(x, y);
			}
			else if (AreaType == AreaType.Rectangle)
			{
				var rx = MathF.Random(-Rx, Rx);
				var ry = MathF.Random(-Ry, Ry);

				var x = Position.x + rx;
				var y = Position.y + ry;

				particle.Position = new Vector(x, y);
			}
		}

		#endregion
	}
}
