// Stands in for FarseerPhysics: FarseerPhysics.Collision.Manifold, the contact of two shapes.

using Microsoft.Xna.Framework;

namespace FarseerPhysics.Collision
{
    public struct Manifold
    {
        /// <summary>
        /// A point of the contact, in world units.
        /// </summary>
        public Vector2 LocalPoint;

        /// <summary>
        /// Unit direction from the first shape to the second.
        /// </summary>
        public Vector2 LocalNormal;

        /// <summary>
        /// 0 when the shapes do not touch.
        /// </summary>
        public int PointCount;
    }
}
