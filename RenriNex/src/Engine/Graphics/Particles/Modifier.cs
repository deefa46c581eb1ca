/*
 * Base for per-step particle changes; Emitter calls each modifier in list order before
 * Particle.Update.
 */
namespace RenriNex.Engine.Graphics.Particles
{
	public abstract class Modifier
	{
		public abstract void Update(float time, Particle particle);
	}
}
