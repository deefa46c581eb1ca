/*
 * Squirrel state types: an empty base bound to SquirrelController, and the run state.
 */
using RenriNex.Objects.Behaviors.States;

namespace StandartBehaviors.Strongmen.Npc.Squirrel {
	public class SquirrelState : AnimationState<SquirrelController> {}

	public class SquirrelStateRun : SquirrelState {
		public float Direction = 1;

		public override void AfterUpdate() {
		}
	}
}
