/*
 * Fill input: contours with one color per contour, optimised bounds, UV origin and size, and a
 * grid step that defaults to 256 in both axes.
 */
using RenriNex.Mathematics.Geometry;
using RenriNex.Mathematics;

namespace RenriNex.Objects.Models.Entities.CustomObjects.Terrain
{
    public class TerrainFillParameters
    {
        public Bounds OptimizedBounds;
        public Color[] ContoursColors;
        public Vector[][] Contours;

        public float MinU;
        public float MinV;
        public float StepX = 256;
        public float StepY = 256;
        public float SizeU = 1;
        public float SizeV = 1;
    }
}
