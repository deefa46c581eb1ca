/*
 * Point light record holding a geometry node id, a position and a radius.
 */
using RenriNex.Mathematics;

namespace RenriNex.Engine.Graphics
{
    public class PointLight
    {
        public int GeometryNodeId;
        public Vector Position;
        public float Radius;

    }
}
