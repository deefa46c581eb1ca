/*
 * Drives a flying bird at a fixed velocity with some random variation. StateActivated picks the
 * velocity once, and each CheskStateShange call applies it to the body, with the horizontal part
 * mirrored by Direction.
 */
using RenriNex.Mathematics;
using System;
using RenriNex.Objects.Behaviors;

namespace StandartBehaviors.Strongmen.Npc.Bird
{
    public class BirdStateFly : BirdState
    {
        private Vector _velocity;

        public BirdStateFly()
        {
        }

        public override void CheskStateShange()
        {
            Controller.Behavior.LinearVelocityX = _velocity.x * Direction;
            Controller.Behavior.LinearVelocityY = _velocity.y;
        }

        public override void StateActivated()
        {
            base.StateActivated();
            // Each component gets its own factor from MathF.Random(0.8f, 1.2f). For example, with
            // Velocity 2 and factors 1.1 and 0.9, the velocity is (2.2, 1.8).
            _velocity = new Vector(Controller.Behavior.Options.InternalOptions.Velocity * MathF.Random(0.8f, 1.2f),
                Controller.Behavior.Options.InternalOptions.Velocity * MathF.Random(0.8f, 1.2f));
        }
    }
}
