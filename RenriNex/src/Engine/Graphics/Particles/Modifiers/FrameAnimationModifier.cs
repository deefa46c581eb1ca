/*
 * Steps a particle through FramesCount animation frames evenly over its life.
 */
namespace RenriNex.Engine.Graphics.Particles.Modifiers
{
	public class FrameAnimationModifier:Modifier
	{
		public int FramesCount;

		public override void Update(float time, Particle particle)
		{
			int frameId = (int)(particle.AgePercent * FramesCount);
			// AgePercent 1.0 with four frames gives 4, clamped to frame 3; FramesCount 0 gives -1,
			// which UpdateRender treats as the first image.
			if (frameId >= FramesCount)
			{
				frameId = FramesCount - 1;
			}
		
			particle.FrameIndex = frameId;
		}
	}
}
