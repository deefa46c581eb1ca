/*
 * Sets up the squirrel's single looping run state with its animation name taken from
 * SquirrelOptions. That value must be assigned before this constructor runs, as Load does.
 */
using RenriNex.Objects.Behaviors.States;
using RenriNex.Objects.Models.Abstracts;

namespace StandartBehaviors.Strongmen.Npc.Squirrel {
	public class SquirrelController : AnimationStateController<SquirrelBehavior> {
		public SquirrelController(SquirrelBehavior behavior) : base(behavior, true) {
			var state = new SquirrelStateRun();

			state.AnimationName = Behavior.SquirrelOptions.AnimationRunName;
			state.AnimationCircled = true;
			AddState(state);
		}
	}
}
