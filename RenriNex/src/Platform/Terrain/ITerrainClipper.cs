/*
 * Declares a disposable clipper: after Clear, contours are added, then Build runs over a grid size
 * and detail. Results are read as an intersection and a difference, and a Build flag controls
 * creating the difference.
 */
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using System;

namespace RenriNex.Platform.Terrain
{
    public interface ITerrainClipper : IDisposable
    {
        void Clear();

        void AddContour(Vector2[] vertices);

        void Build(int sizeX, int sizeY, int detailX, int detailY, bool createDifference);

        ITerrainClipperResult Intersection { get; }

        ITerrainClipperResult Difference { get; }
    }
}
