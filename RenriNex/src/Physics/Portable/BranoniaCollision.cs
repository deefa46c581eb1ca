/*
 * Plain result record that BranoniaWorld.RayCast fills for each fixture a ray hits.
 */
using Vector = RenriNex.Mathematics.Vector;

namespace RenriNex.Physics.Portable
{
    public class BranoniaCollision
    {
        public Vector Position;
        public Vector Normal;
        public BranoniaCollisionGroup CollisionGroup;
    }
}
