/*
 * Default ground state that sets run speed and animation scale on every frame. It switches to
 * FlyUp or FlyDown when the player leaves the ground, and starts an alternating attack on a tap.
 */
namespace StandartBehaviors.Strongmen.Player
{
    public class PlayerStateRun : PlayerState
    {
        public PlayerStateRun()
        { }

        public override void StateActivated()
        {
            base.StateActivated();
        }

        public override void Update()
        {
            base.Update();
        }

        public override void CheckStateChange()
        {
            var damage = HandleDamage(false);
            if (damage)
                return;

            HandleSpeed(false);
            // The scale is refreshed every frame from RunAnimationScale and applied to this
            // state's own animation name, so the walk and obstacle subclasses scale their own
            // animations.
            SetAnimationScale(Controller.Behavior.RunAnimationScale);

            if (Controller.Behavior.IsOnGround == false)
            {
                // Zero vertical velocity counts as falling, so it goes to FlyDown.
                if (Controller.Behavior.LinearVelocityY > 0)
                {
                    Controller.SetState<PlayerStateFlyUp>(0f);
                }
                else
                {
                    Controller.SetState<PlayerStateFlyDown>(0f);
                }
            }
            else
            {
                Controller.Behavior.LinearVelocityX = InternalOptions.RunVelocity;
                if (Controller.Behavior.LeftTap && InternalOptions.AllowAttack)
                {
                    Controller.SetAttackState();
                }
            }

        }

        private void SetAnimationScale(float value)
        {
            Controller.AnimationController.SetAnimationScale(AnimationName, value);
        }
    }
}
