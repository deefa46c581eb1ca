/*
 * Roma state types: an empty base bound to RomaController and four empty subclasses that differ
 * only by type.
 */
using RenriNex.Objects.Behaviors.States;

namespace StandartBehaviors.Strongmen.Npc.Roma {
	public class RomaState : AnimationState<RomaController> {
	}

	public class RomaStateRun : RomaState {
	}

	public class RomaStateFlyUp : RomaState {
	}

	public class RomaStateFlyDown : RomaState {
	}

	public class RomaStateIdle : RomaState {
	}
}
