// Stands in for FarseerPhysics: FarseerPhysics.Dynamics.Joints.DistanceJoint, which keeps two anchors at
// the distance they had when it was made.

using Microsoft.Xna.Framework;

namespace FarseerPhysics.Dynamics.Joints
{
    public class DistanceJoint : Joint
    {
        private readonly Vector2 _localA;
        private readonly Vector2 _localB;
        private readonly float _length;

        internal DistanceJoint(Body bodyA, Body bodyB, Vector2 anchorA, Vector2 anchorB, bool useWorldCoordinates)
        {
            BodyA = bodyA;
            BodyB = bodyB;
            _localA = useWorldCoordinates ? ToLocal(bodyA, anchorA) : anchorA;
            _localB = useWorldCoordinates ? ToLocal(bodyB, anchorB) : anchorB;
            _length = (ToWorld(bodyB, _localB) - ToWorld(bodyA, _localA)).Length();
        }

        internal override void Solve(float dt)
        {
            KeepDistance(BodyA, _localA, BodyB, _localB, _length, false);
        }
    }
}
