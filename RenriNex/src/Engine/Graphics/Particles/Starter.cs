/*
 * Base for particle initialisers; Emitter runs the area first and then each starter in list order,
 * so later starters overwrite fields set by earlier ones.
 */
namespace RenriNex.Engine.Graphics.Particles
{
	public abstract class Starter
	{
		public abstract void Start(Particle particle);
	}
}
