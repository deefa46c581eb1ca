// Stands in for FarseerPhysics: FarseerPhysics.Dynamics.Joints.RopeJoint, which keeps two anchors no
// farther apart than MaxLength.

using Microsoft.Xna.Framework;

namespace FarseerPhysics.Dynamics.Joints
{
    public class RopeJoint : Joint
    {
        private readonly Vector2 _localA;
        private readonly Vector2 _localB;

        public float MaxLength { get; set; }

        internal RopeJoint(Body bodyA, Body bodyB, Vector2 anchorA, Vector2 anchorB, bool useWorldCoordinates)
        {
            BodyA = bodyA;
            BodyB = bodyB;
            _localA = useWorldCoordinates ? ToLocal(bodyA, anchorA) : anchorA;
            _localB = useWorldCoordinates ? ToLocal(bodyB, anchorB) : anchorB;
            MaxLength = (ToWorld(bodyB, _localB) - ToWorld(bodyA, _localA)).Length();
        }

        internal override void Solve(float dt)
        {
            // Farseer weights the correction by mass; this stub moves the anchors back to
            // MaxLength directly.
            KeepDistance(BodyA, _localA, BodyB, _localB, MaxLength, true);
        }
    }
}
