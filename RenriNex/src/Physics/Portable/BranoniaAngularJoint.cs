/*
 * Pins two bodies together at one world point with a Farseer revolute joint that limits their
 * relative rotation to a symmetric range, and lets the caller detach the joint through the owning
 * world.
 */
using System;
using FarseerPhysics.Dynamics.Joints;
using RenriNex.Mathematics;

namespace RenriNex.Physics.Portable
{
    public class BranoniaAngularJoint
    {
        private readonly RevoluteJoint _joint;
        private readonly BranoniaWorld _world;

        public RevoluteJoint Joint
        {
            get { return _joint; }
        }

        public BranoniaAngularJoint(BranoniaWorld world, BranoniaBody bodyA, BranoniaBody bodyB, Vector position, float limmit)
        {
            _world = world;

            // The anchor is converted to physics units, but the limit angle below is passed on as
            // given.
            _joint = FarseerPhysics.Factories.JointFactory.CreateRevoluteJoint(
                world.World,
                bodyA.Body,
                bodyB.Body,
                world.Converter.Scale(position));

            _joint.LimitEnabled = true;
            _joint.LowerLimit = -limmit;
            _joint.UpperLimit = limmit;
        }

        public void Remove()
        {
            _world.World.RemoveJoint(_joint);
        }
    }
}
