/*
 * Exposes the array of IGeometryItem objects that a container holds.
 */
namespace RenriNex.Engine.Graphics.GeometryTree
{
    public interface IGeometryContainer
    {
        IGeometryItem[] Items { get; }
    }
}
