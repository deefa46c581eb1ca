/*
 * Sets up the animal's two looping states, idle and run, with animation names from AnimalOptions.
 * It also keeps the run animation as a SkeletonAnimation, so the idle state can reset its pose.
 */
using RenriNex.Engine.Graphics;
using RenriNex.Objects.Behaviors.States;
using RenriNex.Objects.Models.Components.Animations;
using RenriNex.Objects.Models.Components.Physics;

namespace StandartBehaviors.Strongmen.Npc.Animal
{
	public class AnimalController : AnimationStateController<AnimalBehavior>
	{
		public SkeletonAnimation Run;

		public AnimalController(AnimalBehavior behavior)
			: base(behavior, false)
		{
			// Null when no animation has that name or when it is not a SkeletonAnimation. The idle
			// state checks for this before use.
			Run = Behavior.FindAnimation(Behavior.AnimalOptions.AnimationRun) as SkeletonAnimation;
			AddState(new AnimalStateIdle
			{
				AnimationName = behavior.AnimalOptions.AnimationIdle,
				AnimationCircled = true,
			});
			AddState(new AnimalStateRun
			{
				AnimationName = behavior.AnimalOptions.AnimationRun,
				AnimationCircled = true,
			});
		}
	}
}
