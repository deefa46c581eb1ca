// Stands in for FarseerPhysics: FarseerPhysics.Dynamics.Contacts.Contact, two touching fixtures.

using FarseerPhysics.Collision;
using FarseerPhysics.Common;
using Microsoft.Xna.Framework;

namespace FarseerPhysics.Dynamics.Contacts
{
    public class Contact
    {
        public Fixture FixtureA { get; private set; }

        public Fixture FixtureB { get; private set; }

        public Manifold Manifold;

        internal Contact(Fixture fixtureA, Fixture fixtureB, Manifold manifold)
        {
            FixtureA = fixtureA;
            FixtureB = fixtureB;
            Manifold = manifold;
        }

        /// <summary>
        /// The normal points from FixtureA to FixtureB; the one contact point is given twice.
        /// </summary>
        public void GetWorldManifold(out Vector2 normal, out FixedArray2<Vector2> points)
        {
            normal = Manifold.LocalNormal;
            points = new FixedArray2<Vector2> { Value0 = Manifold.LocalPoint, Value1 = Manifold.LocalPoint };
        }
    }
}
