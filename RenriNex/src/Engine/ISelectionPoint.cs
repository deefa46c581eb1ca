/*
 * Selection point whose position can be both read and set.
 */
using RenriNex.Mathematics;

namespace RenriNex.Engine
{
    public interface ISelectionPoint
    {
        Vector Position { get; set; }
    }
}
