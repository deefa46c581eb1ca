/*
 * Geometry item that reports a position and a radius through method calls.
 */
using RenriNex.Mathematics;

namespace RenriNex.Engine.Graphics.GeometryTree
{
    public interface IGeometryPositionLight : IGeometryItem
    {
        Vector GetPosition();
        float GetRadius();
    }
}
