/*
 * Geometry tree item that can also report its own visibility.
 */
namespace RenriNex.Engine.Graphics.GeometryTree
{
    public interface IGeometryItem : IGeometryTreeItem
    {
        bool GetVisiblity();
    }
}
