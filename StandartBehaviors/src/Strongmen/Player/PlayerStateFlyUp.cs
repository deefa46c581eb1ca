/*
 * Rising state. Vertical velocity is checked first, so at the apex (velocity 0) or on descent it
 * switches to FlyDown, which handles landing. Ground contact while still rising goes straight to
 * run, and a tap with attacks allowed starts an attack.
 */
using RenriNex.Platform;

namespace StandartBehaviors.Strongmen.Player
{
    public class PlayerStateFlyUp: PlayerStateBasicFly
    {
        public PlayerStateFlyUp()
        { }


        public override void CheckStateChange()
        {
            var damage = HandleDamage(true);
            if (damage)
                return;

            if (Controller.Behavior.LinearVelocityY <= 0)
            {
                Controller.SetState<PlayerStateFlyDown>(0f);
            }
            else if (Controller.Behavior.IsOnGround)
            {
                Controller.SetRunState();
            }
            else if (Controller.Behavior.LeftTap && InternalOptions.AllowAttack)
            {
                if (Controller.Behavior.LinearVelocityY < 0 && Controller.Behavior.DistanceToGround < InternalOptions.LandingDamageDistance)
                { 
                    Controller.SetAttackState();
                }
                else
                {
                    Controller.SetState<PlayerStateFlyAttack>(0f);
                }
            }
        }
    }
}
