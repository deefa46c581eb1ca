/*
 * Defines player states: an empty base fly state, and an airborne alternative attack. After damage
 * handling and harm, the airborne attack switches to the ground version or to flying up.
 */
using RenriNex.Core;
using RenriNex.Mathematics;
using RenriNex.Objects.Behaviors;
using RenriNex.Objects.Behaviors.States;

namespace StandartBehaviors.Strongmen.Player
{
	public class PlayerStateBasicFly : PlayerState
	{



	}


	public class PlayerStateFlyAttackAltarnative : PlayerState
	{
		public override void CheckStateChange()
		{
			if (HandleDamage(true))
			{
				return;
			}

			Harm();

			// On landing it passes AnimationTime() to the ground attack state. In the air it waits
			// until the animation has ended.
			if (Controller.Behavior.IsOnGround)
			{
				base.Controller.SetState<PlayerStateAttackAlternative>(AnimationTime());
			}
			else
			{
				if (!IsAnimationExecuting())
				{
					Controller.SetState<PlayerStateFlyUp>(0);
				}
			}



		}
	}
}
