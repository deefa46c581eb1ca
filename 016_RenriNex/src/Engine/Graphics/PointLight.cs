using RenriNex.Engine.Objects.Nodes;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Support;
using RenriNex.Objects.Models.Geometry;
using RenriNex.Utilities.Collections;

namespace RenriNex.Engine.Graphics
{
    /// <summary>
    /// Point light bound to a geometry node by id, with a position and a radius.
    /// </summary>
    public class PointLight
    {
        public int GeometryNodeId;
        public Vector Position;
        public float Radius;

    }
}
