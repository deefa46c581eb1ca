/*
 * Base for shapes that wrap a Farseer shape, exposing its density, an overlap test and a render
 * hook.
 */
using FarseerPhysics.Common;
using RenriNex.Mathematics;

namespace RenriNex.Physics.Portable
{
    public abstract class BranoniaShape
    {
        internal FarseerPhysics.Collision.Shapes.Shape Shape;

        public abstract void Render(IShapeRenderer renderer);

        public float Density
        {
            get { return Shape.Density; }
        }

        public bool HasCollision(BranoniaShape shape)
        {
            // Both shapes are tested at identity transforms, so they sit in the coordinates they
            // were built with, and child index 0 is used for each.
            Transform aa = new Transform();
            aa.SetIdentity();
            Transform bb = new Transform();
            bb.SetIdentity();
            return FarseerPhysics.Collision.Collision.TestOverlap(shape.Shape, 0, Shape, 0, ref aa, ref bb);
        }
    }
}
