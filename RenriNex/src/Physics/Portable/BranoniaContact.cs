/*
 * Wraps a Farseer contact together with the two fixture wrappers involved in it. CalcWorldNormal
 * must run after Contact is set, since it reads that contact.
 */
using FarseerPhysics.Dynamics.Contacts;
using RenriNex.Mathematics;

namespace RenriNex.Physics.Portable
{
    public class BranoniaContact
    {
        public BranoniaFixture A;
        public BranoniaFixture B;

        private Contact _contact;

        internal Contact Contact
        {
            set { _contact = value; }
            get { return _contact; }
        }

        public void CalcWorldNormal()
        {
            Microsoft.Xna.Framework.Vector2 normal;
            FarseerPhysics.Common.FixedArray2<Microsoft.Xna.Framework.Vector2> vs;
            // Box2D-style world manifolds give a normal that points from the contact's FixtureA
            // toward FixtureB.
            Contact.GetWorldManifold(out normal, out vs);
            WorldNormal = new Vector(normal.X, normal.Y);

            // When this wrapper's A and B are the contact's fixtures in swapped order, Inverse is
            // applied so the normal is taken relative to A. If A or B is null, this check is
            // skipped.
            if (A != null && B != null && A.Fixture == _contact.FixtureB && B.Fixture == _contact.FixtureA)
            {
                WorldNormal = WorldNormal.Inverse();
            }
        }

        public Vector WorldNormal { get; private set; }

        public Vector Point
        {
            // The manifold's local point is read in physics units and in the manifold's local
            // frame, without Converter.UnScale.
            get { return new Vector(Contact.Manifold.LocalPoint.X, Contact.Manifold.LocalPoint.Y); }
        }

        public Vector Normal
        {
            get { return new Vector(Contact.Manifold.LocalNormal.X, Contact.Manifold.LocalNormal.Y); }
        }

        public static BranoniaContact Default = new BranoniaContact();
    }
}
