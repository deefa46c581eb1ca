/*
 * Abstract base that ties every animal state to AnimalController, so states can reach the behavior
 * through Controller.Behavior.
 */
using RenriNex.Objects.Behaviors.States;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components.Animations;
using RenriNex.Objects.Models.Components.Physics;
using RenriNex.Objects.Models.Scripting;
using RenriNex.Objects.Models.Components;
using RenriNex.Mathematics;

namespace StandartBehaviors.Strongmen.Npc.Animal
{
	public abstract class AnimalState : AnimationState<AnimalController>
	{
		protected AnimalState()
		{
		}
	}
}
