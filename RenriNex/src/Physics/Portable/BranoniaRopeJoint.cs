using System;
using RenriNex.Mathematics;

namespace RenriNex.Physics.Portable
{
    public class BranoniaRopeJoint
    {
        private readonly FarseerPhysics.Dynamics.Joints.RopeJoint _joint;
        private readonly BranoniaWorld _world;

        public BranoniaRopeJoint(BranoniaWorld world, BranoniaBody bodyA, Vector positionA, BranoniaBody bodyB, Vector positionB, float maxLength)
        {
            _world = world;

            // Anchors are converted from game units to physics units; passing true means they are
            // world coordinates, not local to each body.
            _joint = FarseerPhysics.Factories.JointFactory.CreateRopeJoint(
                world.World,
                bodyA.Body,
                bodyB.Body, 
                world.Converter.Scale(positionA),
                world.Converter.Scale(positionB),
                true);

            // MaxLength is converted with the same Scale conversion applied to the anchors.
            _joint.MaxLength = world.Converter.Scale(maxLength);
        }

        /// <summary>
        /// Removal goes through the owning world, so the joint must have been created in that same
        /// world.
        /// </summary>
        public void Remove()
        {
            _world.World.RemoveJoint(_joint);
        }
    }
}
