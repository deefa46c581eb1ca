/*
 * Eating state that holds the body still and replays its animation after a random pause each time
 * it finishes.
 */
using RenriNex.Mathematics;
using RenriNex.Objects.Behaviors;
using System;

namespace StandartBehaviors.Strongmen.Npc.Bird
{
    public class BirdStateEat : BirdState
    {
        private Timer _timer;

        public BirdStateEat()
        {
        }

        public override void CheskStateShange()
        {
            Controller.Behavior.Sender.PhisicalBody.LinearVelocityX = 0;
            // The _timer check allows only one pending restart. Without it, a new timer would
            // start on every update while the animation is stopped.
            if (!IsAnimationExecuting() && _timer == null)
            {
                _timer = Timer.StartTimer(Controller.Behavior.Scene, RestartAnimation, MathF.Random(1.5f, 3f));
            }
        }

        private void RestartAnimation(object sender, EventArgs e)
        {
            RestartAnimation();
            // Clearing the field lets the next finished cycle schedule another restart.
            _timer = null;
        }
    }
}
