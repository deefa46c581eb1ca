
/*
 * Ground attack state that damages the area around the player on every frame while its one-shot
 * animation plays, then returns to running or to the air.
 */
namespace StandartBehaviors.Strongmen.Player
{
    public class PlayerStateAttack: PlayerState
    {
        public PlayerStateAttack()
        {

        }

        public override void StateActivated()
        {
            base.StateActivated();
            // Incremented once per activation, so each Harm event carries the number of the attack
            // that produced it.
            Controller.Behavior.AttackIndex++;
        }

        public virtual void UpdateSharedData()
        {
            var damage = HandleDamage(false);
            if (damage)
                return;

            HandleSpeed(false);
            Harm();
        }

        public override void CheckStateChange()
        {
            UpdateSharedData();

            Controller.Behavior.LinearVelocityX = InternalOptions.RunVelocity;
            // When the animation ends, an airborne player goes to FlyUp and a grounded one goes
            // back to running.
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
            else if (Controller.Behavior.IsOnGround == false)
            {
                // If the player leaves the ground mid-swing, the swing continues in the air from
                // the current AnimationTime. The alternative ground attack maps to
                // PlayerStateFlyAttack and the base attack maps to
                // PlayerStateFlyAttackAltarnative.
                if (this is PlayerStateAttackAlternative)
                {
                    Controller.SetState<PlayerStateFlyAttack>(AnimationTime());
                }
                else
                {
                    Controller.SetState<PlayerStateFlyAttackAltarnative>(AnimationTime());
                }
            }

        }
    }
}
