// Stands in for FarseerPhysics: FarseerPhysics.Dynamics.Joints.RevoluteJoint, which pins two bodies at one
// point and, with LimitEnabled, keeps B's turn relative to A between the limits.

using Microsoft.Xna.Framework;

namespace FarseerPhysics.Dynamics.Joints
{
    public class RevoluteJoint : Joint
    {
        private readonly Vector2 _localA;
        private readonly Vector2 _localB;
        private readonly float _referenceAngle;
        private Vector2 _lastError;

        public bool LimitEnabled { get; set; }

        public float LowerLimit { get; set; }

        public float UpperLimit { get; set; }

        /// <summary>
        /// The pin point as attached to A, in world units.
        /// </summary>
        public Vector2 WorldAnchorA
        {
            get { return ToWorld(BodyA, _localA); }
        }

        internal RevoluteJoint(Body bodyA, Body bodyB, Vector2 anchor)
        {
            BodyA = bodyA;
            BodyB = bodyB;
            _localA = ToLocal(bodyA, anchor);
            _localB = ToLocal(bodyB, anchor);
            _referenceAngle = bodyB.Rotation - bodyA.Rotation;
        }

        /// <summary>
        /// What the pin last had to pull the anchors together by, per the step's inverse time.
        /// </summary>
        public Vector2 GetReactionForce(float invDt)
        {
            return _lastError * invDt;
        }

        internal override void Solve(float dt)
        {
            _lastError = ToWorld(BodyB, _localB) - ToWorld(BodyA, _localA);
            KeepDistance(BodyA, _localA, BodyB, _localB, 0, false);
            if (!LimitEnabled)
                return;
            float angle = BodyB.Rotation - BodyA.Rotation - _referenceAngle;
            float clamped = angle < LowerLimit ? LowerLimit : (angle > UpperLimit ? UpperLimit : angle);
            if (clamped == angle)
                return;
            if (BodyB.BodyType != BodyType.Static)
            {
                BodyB.Rotation += clamped - angle;
                BodyB.AngularVelocity = BodyA.AngularVelocity;
            }
            else if (BodyA.BodyType != BodyType.Static)
            {
                BodyA.Rotation -= clamped - angle;
                BodyA.AngularVelocity = BodyB.AngularVelocity;
            }
        }
    }
}
