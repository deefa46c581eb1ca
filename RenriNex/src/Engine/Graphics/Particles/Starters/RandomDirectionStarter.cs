/*
 * Gives a new particle a random speed along its VNormal and a random acceleration along its
 * ANormal, both set by the area, and offsets its NormalAngle by a random angle.
 */
using RenriNex.Mathematics;

namespace RenriNex.Engine.Graphics.Particles.Starters
{
	public class RandomDirectionStarter : Starter
	{
		public float MinAngle;
		public float MaxAngle;

		public float MinVelocity;
		public float MaxVelocity = 10;

		public float MinAcceleration;
		public float MaxAcceleration = 10;

		public override void Start(Particle particle)
		{
			float velocity = MathF.Random(MinVelocity,MaxVelocity);
			float acceleration = MathF.Random(MinAcceleration,MaxAcceleration);

			// The angle offset only rotates the drawn quad; the velocity and acceleration
			// directions come straight from the normals.
			particle.NormalAngle = particle.NormalAngle + MathF.Random(MinAngle,MaxAngle);
			particle.Velocity = particle.VNormal*velocity;
			// Placed after RandomStarter in Emitter.Starters, this replaces the velocity and
			// acceleration that starter picked.
			particle.Acceleration = particle.ANormal*acceleration;
		}
	}
}
