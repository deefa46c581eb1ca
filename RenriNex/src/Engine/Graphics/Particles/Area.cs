/*
 * Base for emission shapes; being a Starter, it is run by Emitter before the other starters to
 * place each new particle.
 */
using RenriNex.Engine.Graphics.Batcher;
using RenriNex.Mathematics;


namespace RenriNex.Engine.Graphics.Particles
{
	public abstract class Area:Starter
	{
	}
}
