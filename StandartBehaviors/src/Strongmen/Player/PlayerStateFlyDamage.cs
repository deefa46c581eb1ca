/*
 * Air damage state that behaves like ground damage: it pushes the player at DamageVelocity until
 * the animation ends, then goes to FlyUp if still airborne or to running after landing.
 */
using RenriNex.Platform;
using RenriNex.Objects.Models.Events;

namespace StandartBehaviors.Strongmen.Player
{
    public class PlayerStateFlyDamage : PlayerStateBasicFly
    {
        public PlayerStateFlyDamage()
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
