/*
 * Exposes two script-graph actions that turn a particle emitter on or off by setting its Emit
 * flag. Each action rejects a null emitter with ArgumentException rather than
 * ArgumentNullException.
 */
using RenriNex.Core;
using RenriNex.Objects.Models.Entities;
using System;

namespace RenriNex.Objects.Models.ScriptGraphFunctions
{
	[BranoniaDisplayName("Emitter category")]
	[GenerateReflection]
	public class Emitter
	{
		[BranoniaBrowsable(true)]
		[BranoniaDisplayName("Emitter.Start")]
		[BranoniaDescription("Emitter.Start description")]
		public void Start(ParticlesEmitter emitter)
		{
			if (emitter == null)
				throw new ArgumentException("Parameter \"emitter\" is invalid");

			// Setting the flag is the only effect, so calling Start on an emitter that is already
			// running leaves it unchanged.
			emitter.Emit = true;
		}

		[BranoniaBrowsable(true)]
		[BranoniaDisplayName("Emitter.Stop")]
		[BranoniaDescription("Emitter.Stop description")]
		public void Stop(ParticlesEmitter emitter)
		{
			if (emitter == null)
				throw new ArgumentException("Parameter \"emitter\" is invalid");

			emitter.Emit = false;
		}
	}
}
