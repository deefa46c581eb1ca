/*
 * Waits for the enemy's current animation to finish playing, then hands the enemy over to the idle
 * state.
 */
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components.Physics;
using StandartBehaviors.Strongmen;
using StandartBehaviors;


namespace StandartBehaviors.Strongmen.Enemies.StaticEnemy
{
	public class EnemyStateTransitionToIdle: EnemyState
	{
		public EnemyStateTransitionToIdle()
		{
		}

		public override void CheckStateChange()
		{
			if (!IsAnimationExecuting())
				Controller.SetState<EnemyStateIdle>(0f);
		}
	}
}
