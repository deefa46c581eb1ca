/*
 * Fades a particle in over the first Fading fraction of its life and out over the last Fading
 * fraction, scaling its starting alpha.
 */
using RenriNex.Mathematics;

namespace RenriNex.Engine.Graphics.Particles.Modifiers
{
	public class LifeAlphaModifier : Modifier
	{
		public float Fading;

		public override void Update(float time, Particle particle)
		{
			if (particle.AgePercent < Fading)
			{
				// With Fading 0.2, AgePercent 0.1 gives half the start alpha; 0.5 gives (1 - 0.5)
				// / 0.2 = 2.5, clamped to full; 0.9 gives half again.
				float v = MathF.Clamp(particle.AgePercent/Fading, 0, 1);
				particle.Color.A = (byte) (particle.StartColor.A*v);
				return;
			}
			if (particle.AgePercent > Fading)
			{
				float v = MathF.Clamp((1 - particle.AgePercent) / Fading, 0, 1);
				particle.Color.A = (byte) (particle.StartColor.A * v);
				return;
			}
			// Only an AgePercent exactly equal to Fading reaches this line, and it sets 255 rather
			// than the start alpha.
			particle.Color.A = 255;
		}
	}
}
