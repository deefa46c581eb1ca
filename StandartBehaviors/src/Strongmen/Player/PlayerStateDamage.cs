/*
 * Ground damage state that pushes the player at DamageVelocity on every frame until its animation
 * ends, then goes to FlyUp if airborne or back to running.
 */
using RenriNex.Platform;
using RenriNex.Objects.Models.Events;

namespace StandartBehaviors.Strongmen.Player
{
    public class PlayerStateDamage : PlayerState
    {
        public PlayerStateDamage()
        { 
        
        }

        public override void CheckStateChange()
        {
            Controller.Behavior.LinearVelocityX = InternalOptions.DamageVelocity;
            if (!IsAnimationExecuting())
            {
                if (Controller.Behavior.IsOnGround == false)
                {
                    Controller.SetState<PlayerStateFlyUp>(0f);
                }
                else
                {
                    Controller.SetRunState();
                }
            }
        }

    }
}
