/*
 * Draws a polyline through vector points, closing it back to the start when asked.
 */
using RenriNex.Mathematics;

namespace RenriNex.Physics.Portable
{
    public interface IShapeRenderer
    {
        void DrawPolyline(Vector[] points, bool closed);
    }
}
