/*
 * Gives each new particle a FrameIndex from MathF.Random between 0 and FramesCount - 1; if
 * FrameAnimationModifier is also used, it overwrites the index each step.
 */
using RenriNex.Mathematics;

namespace RenriNex.Engine.Graphics.Particles.Starters
{
	public class RandomFrameStarter:Starter
	{
		public int FramesCount;
	
		public override void Start(Particle particle)
		{
			particle.FrameIndex = MathF.Random(0, FramesCount - 1);
		}
	}
}
