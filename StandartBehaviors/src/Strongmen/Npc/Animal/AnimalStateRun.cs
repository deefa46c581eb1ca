/*
 * Run state that sets horizontal speed and faces the sprite along Direction.
 */
using System;
using RenriNex;
using RenriNex.Mathematics;
using RenriNex.Objects.Models.Components.Animations;
using RenriNex.Objects.Models.Components.Physics;

namespace StandartBehaviors.Strongmen.Npc.Animal
{
    public class AnimalStateRun : AnimalState
    {
        /// <summary>
        /// AnimalBehavior overwrites this every frame while run is active.
        /// </summary>
        public float Direction = 1;

        public AnimalStateRun()
        {
            
        }

        public override void AfterUpdate()
        {
            // For Direction -1 and Velocity 2, the body moves at -2 on X.
            Controller.Behavior.Sender.PhisicalBody.LinearVelocityX = Direction * Controller.Behavior.Options.InternalOptions.Velocity;
            // With an OriginScale of -1.5, ScaleX becomes 1.5 when running right and -1.5 when
            // running left. The sign comes only from Direction.
            Controller.Behavior.Sender.ScaleX = Direction * MathF.Abs(Controller.Behavior.OriginScale);
        }
    }
}
