/*
 * Drags one body toward a movable world target with a Farseer fixed mouse joint, converting
 * positions between game units and physics units through the world's Converter.
 */
using System;
using RenriNex.Mathematics;

namespace RenriNex.Physics.Portable
{
    public class BranoniaFixedJoint
    {
        private readonly FarseerPhysics.Dynamics.Joints.FixedMouseJoint _joint;
        private readonly BranoniaWorld _world;

        public BranoniaFixedJoint(BranoniaWorld world, BranoniaBody body, Vector position, float maxForce = 1000)
        {
            _world = world;

            _joint = FarseerPhysics.Factories.JointFactory.CreateFixedMouseJoint(world.World, body.Body, world.Converter.Scale(position));
            // The constructor's force is per unit of mass: the default 1000 on a body of mass 2
            // gives 2000. The MaxForce setter below writes its value unscaled.
            _joint.MaxForce = maxForce * body.Mass;
        }

        public float MaxForce
        {
            set { _joint.MaxForce = value; }
            get { return _joint.MaxForce; }
        }

        public float Frequency
        {
            set { _joint.Frequency = value; }
            get { return _joint.Frequency; }
        }

        public float DampingRatio
        {
            set { _joint.DampingRatio = value; }
            get { return _joint.DampingRatio; }
        }

        public void SetPosition(Vector position)
        {
            // Moves the target point that the joint pulls the body toward.
            _joint.WorldAnchorB = _world.Converter.Scale(position);
        }

        public void Remove()
        {
            _world.World.RemoveJoint(_joint);
        }

        public Vector GetPosition()
        {
            return _world.Converter.UnScale(_joint.WorldAnchorB);
        }
    }
}
