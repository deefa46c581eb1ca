/*
 * Builds triangle indices from a contour with holes, or from a plain vertex list.
 */
using RenriNex.Mathematics;

namespace RenriNex.Platform.Geometry
{
    public interface IP2T
    {
        int[] BuildContour(Vector2[] contour, Vector2[][] holes);

        int[] BuildContour(Vector2[] vertices);
    }
}
