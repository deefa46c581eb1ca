/*
 * Intermediate pipe data: per-contour normals, source and spline contours, per-contour stripe
 * lists and spline geometry. Every field starts null.
 */
using System.Collections.Generic;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;

namespace RenriNex.Objects.Models.Entities.CustomObjects.Terrain
{
    public class TerrainPipeCalcData
    {
        public NormalData2D[][] NormalsData;
        public Vector[][] SourceCountours;
        public List<TerrainSurfaceStripeData>[] StripeData;
        public Vector[][] SplineContours;

        public List<SplineGeometry> Splines;
        public List<SplineGeometry> SplinesSpurces;
    }
}
