// Stands in for FarseerPhysics: FarseerPhysics.Collision.Shapes.Shape, the base of the circle and polygon.

namespace FarseerPhysics.Collision.Shapes
{
    public abstract class Shape
    {
        public float Density { get; protected set; }

        /// <summary>
        /// Area in physics units, used for the body's mass.
        /// </summary>
        internal abstract float Area { get; }
    }
}
