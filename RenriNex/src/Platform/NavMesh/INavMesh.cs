/*
 * Declares a navigation mesh built from 2D polygon outlines and released when done. It is queried
 * for its triangles, and for triangles or path points between a start and a target.
 */
using RenriNex.Mathematics;

namespace RenriNex.Platform.NavMesh
{
    public interface INavMesh
    {
        void Build(Vector2[][] polygons);

        void Release();

        Vector[] GetTriangles();

        Vector[] GetPathTriangles(Vector2 start, Vector2 target);

        Vector[] GetPath(Vector2 start, Vector2 target);
    }
}
