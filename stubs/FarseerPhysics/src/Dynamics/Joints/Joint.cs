// Stands in for FarseerPhysics: FarseerPhysics.Dynamics.Joints.Joint, the base of the joints the engine makes.
// Each joint corrects the bodies' positions after they were integrated; a static body is never moved.

using Microsoft.Xna.Framework;

namespace FarseerPhysics.Dynamics.Joints
{
    public abstract class Joint
    {
        public Body BodyA { get; protected set; }

        public Body BodyB { get; protected set; }

        internal abstract void Solve(float dt);

        internal static Vector2 ToLocal(Body body, Vector2 world)
        {
            var xf = new Common.Transform();
            xf.Set(Vector2.Zero, -body.Rotation);
            return xf.Rotate(world - body.Position);
        }

        internal static Vector2 ToWorld(Body body, Vector2 local)
        {
            return body.GetTransform().Apply(local);
        }

        /// <summary>
        /// Moves the anchors of A and B along their line so they lie length apart (only farther
        /// when onlyWhenLonger), sharing the move between the bodies that may move, and drops the
        /// velocity along that line.
        /// </summary>
        internal static void KeepDistance(Body a, Vector2 localA, Body b, Vector2 localB, float length, bool onlyWhenLonger)
        {
            Vector2 pa = ToWorld(a, localA);
            Vector2 pb = ToWorld(b, localB);
            Vector2 d = pb - pa;
            float current = d.Length();
            if (current < 1e-9f || (onlyWhenLonger && current <= length))
                return;
            Vector2 n = d / current;
            float error = current - length;
            bool moveA = a.BodyType != BodyType.Static;
            bool moveB = b.BodyType != BodyType.Static;
            if (!moveA && !moveB)
                return;
            float shareA = moveA && moveB ? 0.5f : (moveA ? 1 : 0);
            float shareB = 1 - shareA;
            a.Position += n * (error * shareA);
            b.Position -= n * (error * shareB);
            float relative = Vector2.Dot(b.LinearVelocity - a.LinearVelocity, n);
            if (onlyWhenLonger && relative <= 0)
                return;
            a.LinearVelocity += n * (relative * shareA);
            b.LinearVelocity -= n * (relative * shareB);
        }
    }
}
