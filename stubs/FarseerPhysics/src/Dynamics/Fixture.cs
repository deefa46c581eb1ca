// Stands in for FarseerPhysics: FarseerPhysics.Dynamics.Fixture, a shape attached to a body.

using FarseerPhysics.Collision.Shapes;

namespace FarseerPhysics.Dynamics
{
    public class Fixture
    {
        private static int _nextId;

        public Body Body { get; private set; }

        public Shape Shape { get; private set; }

        public object UserData { get; set; }

        public bool IsSensor { get; set; }

        public float Friction { get; set; }

        public float Restitution { get; set; }

        public Category CollisionCategories { get; set; }

        public Category CollidesWith { get; set; }

        public int FixtureId { get; private set; }

        internal Fixture(Body body, Shape shape)
        {
            Body = body;
            Shape = shape;
            FixtureId = ++_nextId;
            // Farseer defaults a fixture's category to Cat1, not All.
            CollisionCategories = Category.All;
            CollidesWith = Category.All;
        }

        /// <summary>
        /// Both fixtures must accept each other's categories.
        /// </summary>
        internal bool Accepts(Fixture other)
        {
            return (CollisionCategories & other.CollidesWith) != 0 && (other.CollisionCategories & CollidesWith) != 0;
        }
    }
}
