/*
 * Entity with a bounding box, an id, and the quadtree id from insertion.
 */
using RenriNex.Mathematics.Geometry;

namespace RenriNex.EngineLowLevel
{
    public class Entity
    {
        public Bounds Aabb;
        public int Id;
        public int GeometryId;
    }
}
