/*
 * Take-off state that moves on to the flying state once its animation finishes.
 */
using RenriNex.Mathematics;
using RenriNex.Objects.Behaviors.States;

namespace StandartBehaviors.Strongmen.Npc.Bird
{
    public class BirdStateStartFly : BirdState
    {
        private Vector _velocity;

        public BirdStateStartFly()
        {
            
        }


        public override void CheskStateShange()
        {
            // Checked after every update. The switch happens on the first update where the
            // animation is no longer running.
            if (!IsAnimationExecuting())
            {
                Controller.SetState<BirdStateFly>();
            }
        }

        public override void StateActivated()
        {
            base.StateActivated();
        }
    }
}
