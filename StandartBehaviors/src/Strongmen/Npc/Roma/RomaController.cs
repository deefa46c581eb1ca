/*
 * Builds the Roma NPC's animation state machine. It first registers three sound sources (jump,
 * landing and platform landing) from the behavior's internal options. It then adds run, fly-up,
 * fly-down and idle states, each bound to an animation name from the behavior's Roma options.
 */
using RenriNex.Objects.Behaviors.States;

namespace StandartBehaviors.Strongmen.Npc.Roma {
	public class RomaController : AnimationStateController<RomaBehavior> {
		public RomaController(RomaBehavior behavior) : base(behavior, true) {

			SoundController.AddSound(SoundSourceFactory.CreateSoundSource(Behavior.Options.InternalOptions.SoundSourceJump), SoundType.Sound);
			SoundController.AddSound(SoundSourceFactory.CreateSoundSource(Behavior.Options.InternalOptions.SoundSourceLanding), SoundType.Sound);
			SoundController.AddSound(SoundSourceFactory.CreateSoundSource(Behavior.Options.InternalOptions.SoundSourceLandingPlatform), SoundType.Sound);

			{
				// Each state sits in its own block scope so the local name state can be reused for
				// the next one.
				var state = new RomaStateRun
				{
					AnimationName = Behavior.RomaOptions.AnimationNameRun
				};
				AddState(state);
			}

			{
				var state = new RomaStateFlyUp
				{
					AnimationName = Behavior.RomaOptions.AnimationNameFlyUp
				};
				AddState(state);
			}

			{
				var state = new RomaStateFlyDown
				{
					AnimationName = Behavior.RomaOptions.AnimationNameFlyDown
				};
				AddState(state);
			}

			{
				var state = new RomaStateIdle
				{
					AnimationName = Behavior.RomaOptions.AnimationNameIdle
				};
				AddState(state);
			}
		}
	}
}
