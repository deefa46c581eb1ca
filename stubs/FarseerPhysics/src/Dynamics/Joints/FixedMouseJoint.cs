// Stands in for FarseerPhysics: FarseerPhysics.Dynamics.Joints.FixedMouseJoint, which pulls a body toward a
// target with a force no greater than MaxForce.

using Microsoft.Xna.Framework;

namespace FarseerPhysics.Dynamics.Joints
{
    public class FixedMouseJoint : Joint
    {
        private readonly Vector2 _localAnchor;

        public float MaxForce { get; set; }

        public float Frequency { get; set; }

        public float DampingRatio { get; set; }

        public Vector2 WorldAnchorB { get; set; }

        internal FixedMouseJoint(Body body, Vector2 target)
        {
            BodyA = body;
            BodyB = body;
            _localAnchor = ToLocal(body, target);
            WorldAnchorB = target;
            Frequency = 5;
            DampingRatio = 0.7f;
        }

        internal override void Solve(float dt)
        {
            Body body = BodyA;
            if (body.BodyType == BodyType.Static || dt <= 0)
                return;
            Vector2 error = WorldAnchorB - ToWorld(body, _localAnchor);
            // The body has already moved this step: the change of velocity that brings it onto its
            // target now, reached with at most MaxForce.
            Vector2 change = error / dt;
            Vector2 force = change * (body.Mass / dt);
            float length = force.Length();
            if (length > MaxForce && length > 0)
                force = force * (MaxForce / length);
            Vector2 velocity = body.LinearVelocity + force * (dt / body.Mass);
            body.Position += (velocity - body.LinearVelocity) * dt;
            body.LinearVelocity = velocity;
        }
    }
}
