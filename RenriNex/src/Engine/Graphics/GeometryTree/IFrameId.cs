/*
 * Exposes a read-only integer frame id; IGeometryTreeItem re-declares it as settable.
 */
namespace RenriNex.Engine.Graphics.GeometryTree
{
    public interface IFrameId
    {
        int FrameId { get; }
    }
}
