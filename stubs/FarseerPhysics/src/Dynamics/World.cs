// Stands in for FarseerPhysics: FarseerPhysics.Dynamics.World. A step integrates the bodies, applies the
// joints, then raises OnCollision for fixture pairs that began to overlap and OnSeparation for pairs that
// stopped; it does not push bodies apart.

using System;
using System.Collections.Generic;
using System.Linq;
using FarseerPhysics.Collision;
using FarseerPhysics.Common;
using FarseerPhysics.Dynamics.Contacts;
using FarseerPhysics.Dynamics.Joints;
using Microsoft.Xna.Framework;

namespace FarseerPhysics.Dynamics
{
    public class World
    {
        private readonly List<Body> _bodies = new List<Body>();
        private readonly List<Joint> _joints = new List<Joint>();
        private readonly Dictionary<long, Contact> _contacts = new Dictionary<long, Contact>();

        public Vector2 Gravity { get; set; }

        public World(Vector2 gravity)
        {
            Gravity = gravity;
        }

        internal void AddBody(Body body)
        {
            _bodies.Add(body);
        }

        internal void AddJoint(Joint joint)
        {
            _joints.Add(joint);
        }

        public void RemoveBody(Body body)
        {
            if (!_bodies.Remove(body))
                return;
            // Contacts are dropped here without OnSeparation, which Farseer raises when it
            // destroys a contact that was touching.
            foreach (var fixture in body.FixtureList)
                ForgetContacts(fixture);
            _joints.RemoveAll(j => j.BodyA == body || j.BodyB == body);
        }

        public void RemoveJoint(Joint joint)
        {
            _joints.Remove(joint);
        }

        internal void ForgetContacts(Fixture fixture)
        {
            foreach (var key in _contacts.Where(c => c.Value.FixtureA == fixture || c.Value.FixtureB == fixture).Select(c => c.Key).ToList())
                _contacts.Remove(key);
        }

        public void Step(float dt)
        {
            foreach (var body in _bodies)
            {
                // Unlike Farseer, no damping, torque, sleeping or maximum translation per step is
                // applied; velocity changes only by gravity and Force over Mass.
                if (body.BodyType == BodyType.Dynamic)
                    body.LinearVelocity += (Gravity + body.Force / body.Mass) * dt;
                body.Force = Vector2.Zero;
                if (body.BodyType == BodyType.Static)
                    continue;
                body.Position += body.LinearVelocity * dt;
                if (!body.FixedRotation)
                    body.Rotation += body.AngularVelocity * dt;
            }

            // Each joint is solved once, in list order, rather than over Farseer's velocity and
            // position iterations, so joints that share a body may undo part of one another's
            // correction.
            foreach (var joint in _joints.ToList())
                joint.Solve(dt);

            UpdateContacts();
        }

        private void UpdateContacts()
        {
            var touching = new HashSet<long>();
            for (int i = 0; i < _bodies.Count; i++)
            {
                for (int j = i + 1; j < _bodies.Count; j++)
                {
                    Body a = _bodies[i];
                    Body b = _bodies[j];
                    if (a.BodyType != BodyType.Dynamic && b.BodyType != BodyType.Dynamic)
                        continue;
                    Transform xfA = a.GetTransform();
                    Transform xfB = b.GetTransform();
                    foreach (var fa in a.FixtureList.ToList())
                    {
                        foreach (var fb in b.FixtureList.ToList())
                        {
                            if (!fa.Accepts(fb))
                                continue;
                            Manifold manifold;
                            if (!Collision.Collision.Collide(fa.Shape, ref xfA, fb.Shape, ref xfB, out manifold))
                                continue;
                            long key = ((long)Math.Min(fa.FixtureId, fb.FixtureId) << 32) | (uint)Math.Max(fa.FixtureId, fb.FixtureId);
                            touching.Add(key);
                            Contact contact;
                            if (_contacts.TryGetValue(key, out contact))
                            {
                                contact.Manifold = manifold;
                                continue;
                            }
                            contact = new Contact(fa, fb, manifold);
                            _contacts.Add(key, contact);
                            a.RaiseCollision(fa, fb, contact);
                            b.RaiseCollision(fb, fa, contact);
                        }
                    }
                }
            }

            foreach (var ended in _contacts.Where(c => !touching.Contains(c.Key)).ToList())
            {
                _contacts.Remove(ended.Key);
                ended.Value.FixtureA.Body.RaiseSeparation(ended.Value.FixtureA, ended.Value.FixtureB);
                ended.Value.FixtureB.Body.RaiseSeparation(ended.Value.FixtureB, ended.Value.FixtureA);
            }
        }

        /// <summary>
        /// Calls back for each fixture the segment crosses with the fixture, the point, the normal
        /// and the fraction along the segment. The callback returns 0 to stop, -1 to ignore the
        /// fixture, or a fraction to shorten the segment to.
        /// </summary>
        public void RayCast(Func<Fixture, Vector2, Vector2, float, float> callback, Vector2 point1, Vector2 point2)
        {
            float maxFraction = 1;
            foreach (var body in _bodies.ToList())
            {
                Transform xf = body.GetTransform();
                foreach (var fixture in body.FixtureList.ToList())
                {
                    float fraction;
                    Vector2 normal;
                    if (!Collision.Collision.RayCast(fixture.Shape, ref xf, point1, point2, out fraction, out normal) || fraction > maxFraction)
                        continue;
                    float result = callback(fixture, point1 + (point2 - point1) * fraction, normal, fraction);
                    if (result == 0)
                        return;
                    if (result > 0 && result < maxFraction)
                        maxFraction = result;
                }
            }
        }
    }
}
