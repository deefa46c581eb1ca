/*
 * Selection edge between two settable end points, A and B.
 */
using RenriNex.Mathematics;

namespace RenriNex.Engine
{
    public interface ISelectionEdge
    {
        Vector A { get; set; }
        Vector B { get; set; }
    }
}
