/*
 * Run state that drives the rat sideways at the configured velocity on every frame and mirrors the
 * sprite to face the way it moves.
 */
using System;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Mathematics;

namespace StandartBehaviors.Strongmen.Npc.Rat
{
    public class RatStateRun: RatState
    {
        public float Direction = 1;

        public RatStateRun()
        { }

        public override void CheskStateShange()
        {
            // Direction sets the sign of both values. With Direction -1 and ScaleX 2, velocity
            // becomes -Velocity and ScaleX becomes -2; Abs keeps the sprite size unchanged.
            Controller.Behavior.Sender.PhisicalBody.LinearVelocityX =
                Direction * Controller.Behavior.Options.InternalOptions.Velocity;
            Controller.Behavior.Sender.ScaleX =
                Direction * MathF.Abs(Controller.Behavior.Sender.ScaleX);
        }
    }
}
