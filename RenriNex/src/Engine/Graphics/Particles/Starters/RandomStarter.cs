/*
 * Randomises a new particle's physical and visual fields between two template particles, From and
 * To, picking each field with MathF.Random. It resets Age so a reused pool particle starts a fresh
 * life, and leaves position, normals and FrameIndex to other code.
 */
using RenriNex.Mathematics;

namespace RenriNex.Engine.Graphics.Particles.Starters
{
	public class RandomStarter:Starter
	{
		/// <summary>
		/// With the defaults, acceleration is always (10, 10, 0) because both ends match; velocity
		/// ranges from -10 to 10 per axis, lifetime from 2 to 4, and angle and spin from -π to π.
		/// </summary>
		public Particle From = new Particle()
		{
			Acceleration = new Vector(10, 10, 0),
			Velocity = new Vector(-10, -10, 0),
			Size = new Vector(5, 5),
			LifeTime = 2,
			Mass = 1,
			Age = 0,
			Angle = -MathF.Pi,
			AngleVelocity = -MathF.Pi,
			Color = Color.White
		};
		public Particle To = new Particle()
		{
			Acceleration = new Vector(10, 10, 0),
			Velocity = new Vector(10, 10, 0),
			Size = new Vector(5, 5),
			LifeTime = 4,
			Mass = 1,
			Age = 0,
			Angle = MathF.Pi,
			AngleVelocity = MathF.Pi,
			Color = Color.White
		};
		
		public override void Start(Particle particle)
		{
			particle.Age = 0;
			particle.Acceleration = MathF.Random(From.Acceleration, To.Acceleration);
			particle.Velocity = MathF.Random(From.Velocity, To.Velocity);
			// Only the x size is used, for both axes, so particles stay square.
			float size = MathF.Random(From.Size.x, To.Size.x);
			particle.Size = new Vector(size,size);
			particle.LifeTime = MathF.Random(From.LifeTime, To.LifeTime);
			particle.Color = MathF.Random(From.Color, To.Color);
			particle.Mass = MathF.Random(From.Mass, To.Mass);
			particle.Angle = MathF.Random(From.Angle, To.Angle);
			particle.AngleVelocity = MathF.Random(From.AngleVelocity, To.AngleVelocity);
		}
	}
}
