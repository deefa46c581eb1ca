/*
 * Wraps an engine distance joint between two bodies, created and added to the given world on
 * construction. The wrapper keeps that world so Remove can later take the joint out of it.
 */
using System;
using RenriNex.Mathematics;

namespace RenriNex.Physics.Portable
{
    public class BranoniaDistanceJoint
    {
        private readonly FarseerPhysics.Dynamics.Joints.DistanceJoint _joint;
        private readonly BranoniaWorld _world;

        public BranoniaDistanceJoint(BranoniaWorld world, BranoniaBody bodyA, BranoniaBody bodyB, Vector positionA, Vector positionB)
        {
            // Kept because Remove needs the world that owns the joint.
            _world = world;

            // Anchors are world coordinates in game units; the rest length is taken from their
            // distance at creation.
            _joint = FarseerPhysics.Factories.JointFactory.CreateDistanceJoint(
                world.World,
                bodyA.Body,
                bodyB.Body,
                world.Converter.Scale(positionA),
                world.Converter.Scale(positionB),
                true);
        }

        public void Remove()
        {
            _world.World.RemoveJoint(_joint);
        }
    }
}
