/*
 * Falling state that ends on ground contact, running the behavior's landing processing before
 * returning to run. On a tap, when attacks are allowed, it starts an air attack from time zero.
 */
using RenriNex.Platform;
using RenriNex.Objects.Models.Abstracts;
using Microsoft.Xna.Framework;

namespace StandartBehaviors.Strongmen.Player
{
    public class PlayerStateFlyDown : PlayerStateBasicFly
    {
        public PlayerStateFlyDown()
        { 
        
        }

        public override void CheckStateChange()
        {
            var damage = HandleDamage(true);
            if (damage)
                return;

            if (Controller.Behavior.IsOnGround)
            {
                Controller.Behavior.ProcessLanding();

                Controller.SetRunState();
                
            }
            else if (Controller.Behavior.LeftTap && InternalOptions.AllowAttack)
            {
                    Controller.SetState<PlayerStateFlyAttack>(0f);
            }
        }

    }
}
