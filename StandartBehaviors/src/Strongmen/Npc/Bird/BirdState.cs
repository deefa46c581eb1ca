/*
 * Base bird state that mirrors the sprite along Direction after each update and then calls
 * CheskStateShange, which subclasses override.
 */
using RenriNex.Mathematics;
using RenriNex.Objects.Behaviors.States;
using System;

namespace StandartBehaviors.Strongmen.Npc.Bird
{
    public class BirdState : AnimationState<BirdController>, IStateDirection
    {

        private float _direction = 1;


        public BirdState()
        {
        }

        public override void AfterUpdate()
        {
            // Uses the current ScaleX magnitude, so repeated flips keep the size. For a ScaleX of
            // 2 and Direction -1, the result is -2.
            Controller.Behavior.Sender.ScaleX = Direction * MathF.Abs(Controller.Behavior.Sender.ScaleX);
            CheskStateShange();
        }

        public virtual void CheskStateShange()
        {

        }

        public float Direction
        {
            get
            {
                return _direction;
            }

            set
            {
                _direction = value;
            }
        }
    }
}
