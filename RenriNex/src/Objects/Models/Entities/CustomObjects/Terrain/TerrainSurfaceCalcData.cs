/*
 * Intermediate surface data: normals, contours, stripe data, spline geometry, a link back to the
 * result, and the built stripes. Every field starts null.
 */
using System.Collections.Generic;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;

namespace RenriNex.Objects.Models.Entities.CustomObjects.Terrain
{
    public class TerrainSurfaceCalcData
    {
        public NormalData2D[][] NormalsData;
        public Vector[][] SourceCountours;

        public List <TerrainSurfaceStripeData>[] StripeData;

        public Vector[][] SplineContours;

        public List <SplineGeometry> Splines;
        public List <SplineGeometry> SplinesSpurces;

        public TerrainSurfaceResult Result;

        public List <TerrainStripe> Stripes;
    }
}
