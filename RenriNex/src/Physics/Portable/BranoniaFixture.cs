/*
 * Wraps one Farseer fixture, forwarding its material and collision-filter settings and keeping the
 * shape and body wrappers it was built from.
 */
using FarseerPhysics.Collision.Shapes;
using FarseerPhysics.Common;
using FarseerPhysics.Dynamics;
using RenriNex.Mathematics;

namespace RenriNex.Physics.Portable
{
    public class BranoniaFixture
    {
        internal Fixture Fixture;

        private BranoniaCollisionGroup _collisionGroup;
        private BranoniaCollisionGroup _collidesWith;

        public object UserData;
        public BranoniaBody Body;
        public BranoniaShape Shape;

        /// <summary>
        /// Replaces the vertices of a polygon fixture and does nothing for other shapes. The points
        /// go in as given, without the Converter.Scale that the shape constructors apply.
        /// </summary>
        public void UpdatePolygonShape(Vector[] points)
        {
            PolygonShape polygonShape = Fixture.Shape as PolygonShape;

            if (polygonShape == null)
                return;

            var vertices = new Vertices();
            foreach (Vector vector in points)
                vertices.Add(new Microsoft.Xna.Framework.Vector2(vector.x, vector.y));

            polygonShape.Vertices = vertices;           
        }

        public bool IsSensor
        {
            set { Fixture.IsSensor = value; }
            get { return Fixture.IsSensor; }
        }

        public float Friction
        {
            set { Fixture.Friction = value; }
            get { return Fixture.Friction; }
        }

        /// <summary>
        /// Maps to Farseer's restitution.
        /// </summary>
        public float Bonce
        {
            set { Fixture.Restitution = value; }
            get { return Fixture.Restitution; }
        }

        /// <summary>
        /// The enum value is cast straight to Farseer's Category bits. The getter returns the
        /// cached field, so changes made directly on Fixture are not seen here.
        /// </summary>
        public BranoniaCollisionGroup CollisionGroup
        {
            set
            {
                _collisionGroup = value;
                Fixture.CollisionCategories = (Category)value;
            }
            get { return _collisionGroup; }
        }

        public BranoniaCollisionGroup CollidesWith
        {
            set
            {
                _collidesWith = value;
                Fixture.CollidesWith = (Category)value;
            }
            get { return _collidesWith; }
        }

        public int Id
        {
            get { return Fixture.FixtureId; }
        }

        public BranoniaFixture(Fixture fixture, BranoniaBody body, BranoniaShape shape)
        {
            Shape = shape;
            Fixture = fixture;
            Body = body;

            // Lets code that holds the Farseer fixture get back to this wrapper. Both filters
            // default to G01, so a new fixture collides only with others in that group.
            fixture.UserData = this;
            CollisionGroup = BranoniaCollisionGroup.G01;
            CollidesWith = BranoniaCollisionGroup.G01;
        }



    }
}
