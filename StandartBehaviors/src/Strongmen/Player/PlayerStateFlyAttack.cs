
/*
 * Air attack that harms on every frame. On landing it hands over to PlayerStateAttack at the same
 * animation time; if the animation ends while still airborne, it returns to FlyUp.
 */
namespace StandartBehaviors.Strongmen.Player
{
    public class PlayerStateFlyAttack: PlayerStateBasicFly
    {
        public PlayerStateFlyAttack()
        {

        }


        public override void CheckStateChange()
        {
            var damage = HandleDamage(true);
            if (damage)
                return;

            Harm();
            if (Controller.Behavior.IsOnGround)
            {
                Controller.SetState<PlayerStateAttack>(AnimationTime());
            }
            else if (!IsAnimationExecuting())
            {
                Controller.SetState<PlayerStateFlyUp>(0f);
            }
        }

    }
}
