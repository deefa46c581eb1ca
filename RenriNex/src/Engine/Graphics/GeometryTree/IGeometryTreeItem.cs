/*
 * Tree entry with bounds, an id and a static flag, plus a settable node id and a settable FrameId
 * that re-declares the one from IFrameId.
 */
using RenriNex.Mathematics.Geometry;

namespace RenriNex.Engine.Graphics.GeometryTree
{
    public interface IGeometryTreeItem : IFrameId
    {
        Bounds GetBounds();
        string Id { get; }
        int GeometryNodeId { get; set; }
        int FrameId { get; set; }
        bool IsStatic { get; }
    }
}
