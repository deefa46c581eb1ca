/*
 * Combines the batch, editor, render-list and geometry contracts, and adds two transform arrays, a
 * CPU-transform flag, highlight and visibility flags, and a color.
 */
using RenriNex.Mathematics;

namespace RenriNex.Engine.Graphics.GeometryTree
{
    public interface IRenderItem : IBatchGroup, IRenderEditor, IRenderListItem, IGeometryItem
    {
        Matrix[] Tranfsorms { get; set; }
        Matrix[] RendererTranfsorms { get; set; }
        bool TransformWithCPU { get; }
        bool HighLighted { get; }
        bool IsVisible { get; }
        bool IsVisibleForPicker { get; }
        Color Color { get; }
    }
}
