// Stands in for FarseerPhysics: FarseerPhysics.Dynamics.Body. It keeps what it is given and the world
// integrates it: gravity and forces change the velocity of a dynamic body, velocities move dynamic and
// kinematic bodies.

using System.Collections.Generic;
using FarseerPhysics.Collision.Shapes;
using FarseerPhysics.Common;
using Microsoft.Xna.Framework;

namespace FarseerPhysics.Dynamics
{
    public class Body
    {
        private float? _mass;
        private float _friction = 0.2f;
        private float _restitution;
        private bool _fixedRotation;
        internal Vector2 Force;

        public World World { get; private set; }

        public List<Fixture> FixtureList { get; private set; }

        public BodyType BodyType { get; set; }

        public Vector2 Position { get; set; }

        public float Rotation { get; set; }

        public Vector2 LinearVelocity { get; set; }

        public float AngularVelocity { get; set; }

        public event OnCollisionEventHandler OnCollision;

        public event OnSeparationEventHandler OnSeparation;

        internal Body(World world)
        {
            World = world;
            FixtureList = new List<Fixture>();
            BodyType = BodyType.Static;
        }

        public bool IsStatic
        {
            get { return BodyType == BodyType.Static; }
            set { BodyType = value ? BodyType.Static : BodyType.Dynamic; }
        }

        /// <summary>
        /// A mass that was set is kept; otherwise it is density times area over the fixtures, and 1
        /// when that is zero.
        /// </summary>
        public float Mass
        {
            // Unlike Farseer, a mass that was set is kept even after fixtures change. Static and
            // kinematic bodies also get the density sum, or 1, here, whereas Farseer gives them
            // zero mass.
            get
            {
                if (_mass.HasValue)
                    return _mass.Value;
                float mass = 0;
                foreach (var fixture in FixtureList)
                    mass += fixture.Shape.Density * fixture.Shape.Area;
                return mass > 0 ? mass : 1;
            }
            set { _mass = value; }
        }

        public bool FixedRotation
        {
            get { return _fixedRotation; }
            set
            {
                _fixedRotation = value;
                if (value)
                    AngularVelocity = 0;
            }
        }

        /// <summary>
        /// Setting it sets every fixture's friction.
        /// </summary>
        public float Friction
        {
            get { return _friction; }
            set
            {
                _friction = value;
                foreach (var fixture in FixtureList)
                    fixture.Friction = value;
            }
        }

        public float Restitution
        {
            get { return _restitution; }
            set
            {
                _restitution = value;
                foreach (var fixture in FixtureList)
                    fixture.Restitution = value;
            }
        }

        public Fixture CreateFixture(Shape shape)
        {
            var fixture = new Fixture(this, shape)
            {
                Friction = _friction,
                Restitution = _restitution
            };
            FixtureList.Add(fixture);
            return fixture;
        }

        public void DestroyFixture(Fixture fixture)
        {
            if (FixtureList.Remove(fixture))
                World.ForgetContacts(fixture);
        }

        /// <summary>
        /// Adds to the force applied on the next step.
        /// </summary>
        public void ApplyForce(Vector2 force)
        {
            // The force is added for any body type. Farseer applies it only to a dynamic body and
            // wakes that body.
            Force += force;
        }

        internal Transform GetTransform()
        {
            var xf = new Transform();
            xf.Set(Position, Rotation);
            return xf;
        }

        internal bool RaiseCollision(Fixture mine, Fixture other, Contacts.Contact contact)
        {
            var handler = OnCollision;
            if (handler == null)
                return true;
            bool result = true;
            foreach (OnCollisionEventHandler h in handler.GetInvocationList())
                result &= h(mine, other, contact);
            return result;
        }

        internal void RaiseSeparation(Fixture mine, Fixture other)
        {
            OnSeparation?.Invoke(mine, other);
        }
    }
}
