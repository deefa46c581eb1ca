// Stands in for FarseerPhysics: FarseerPhysics.Factories.JointFactory (the four joints the engine makes).

using FarseerPhysics.Dynamics;
using FarseerPhysics.Dynamics.Joints;
using Microsoft.Xna.Framework;

namespace FarseerPhysics.Factories
{
    public static class JointFactory
    {
        public static FixedMouseJoint CreateFixedMouseJoint(World world, Body body, Vector2 worldAnchor)
        {
            return Add(world, new FixedMouseJoint(body, worldAnchor));
        }

        public static RopeJoint CreateRopeJoint(World world, Body bodyA, Body bodyB, Vector2 anchorA, Vector2 anchorB, bool useWorldCoordinates)
        {
            return Add(world, new RopeJoint(bodyA, bodyB, anchorA, anchorB, useWorldCoordinates));
        }

        public static DistanceJoint CreateDistanceJoint(World world, Body bodyA, Body bodyB, Vector2 anchorA, Vector2 anchorB, bool useWorldCoordinates)
        {
            return Add(world, new DistanceJoint(bodyA, bodyB, anchorA, anchorB, useWorldCoordinates));
        }

        public static RevoluteJoint CreateRevoluteJoint(World world, Body bodyA, Body bodyB, Vector2 anchor)
        {
            // Here the anchor is a world point pinned on both bodies; Farseer's overload reads it
            // in bodyB's local frame.
            return Add(world, new RevoluteJoint(bodyA, bodyB, anchor));
        }

        private static T Add<T>(World world, T joint) where T : Joint
        {
            world.AddJoint(joint);
            return joint;
        }
    }
}
