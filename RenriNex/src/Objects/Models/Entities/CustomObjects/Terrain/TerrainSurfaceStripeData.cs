/*
 * Holds data for one stripe taken from a source spline: distances and points along it, a surface
 * type, the start and end points, and a revert flag. The helpers turn the surface type into
 * axis-aligned offsets, directions and normals. Top and Bottom work on Y, Left and Right on X, and
 * any other type gives Vector.Empty.
 */
using System.Collections.Generic;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;

namespace RenriNex.Objects.Models.Entities.CustomObjects.Terrain
{
    public class TerrainSurfaceStripeData
    {
        public SplineGeometry SourceSpline;

        public List<float> Distances = new List<float>();
        public List<Vector> Points = new List<Vector>();

        public TerrainSurfaceType SurfaceType;

        public Vector StartPoint;
        public Vector EndPoint;

        public bool Revert;

        /// <summary>
        /// Chooses an offset along the type's axis from the sign of v. For Right or Left with
        /// size.x 128 and pivot.x 32, a positive v.x gives 96 along X and any other value gives
        /// -32. For Top or Bottom with size.y 128 and pivot.y 64, a positive v.y gives 64 and any
        /// other value gives -64.
        /// </summary>
        public Vector GetDirection(Vector v, Vector2 size, Vector2 pivot)
        {
            switch (SurfaceType)
            {
                case TerrainSurfaceType.Right:
                    {
                        if (v.x > 0) { return Vector.AxisX * (size.x - pivot.x); }
                        return Vector.AxisX * -pivot.x;
                    }

                case TerrainSurfaceType.Left:
                    {
                        if (v.x > 0) { return Vector.AxisX * (size.x - pivot.x); }
                        return Vector.AxisX * -pivot.x;
                    }

                case TerrainSurfaceType.Top:
                    {
                        if (v.y > 0) { return Vector.AxisY * pivot.y; }
                        return Vector.AxisY * (pivot.y - size.y);
                    }

                case TerrainSurfaceType.Bottom:
                    {
                        if (v.y > 0) { return Vector.AxisY * pivot.y; }
                        return Vector.AxisY * (pivot.y - size.y);
                    }
            }

            return Vector.Empty;
        }

        /// <summary>
        /// Returns the unit axis of the type, signed by v's component on that axis; a zero
        /// component counts as negative, so v.x = 0 gives -X.
        /// </summary>
        public Vector GetDirectionFromType(Vector v)
        {
            switch (SurfaceType)
            {
                case TerrainSurfaceType.Right:
                    {
                        if (v.x > 0) { return Vector.AxisX; }
                        return Vector.AxisX * -1;
                    }

                case TerrainSurfaceType.Left:
                    {
                        if (v.x > 0) { return Vector.AxisX; }
                        return Vector.AxisX * -1;
                    }

                case TerrainSurfaceType.Top:
                    {
                        if (v.y > 0) { return Vector.AxisY; }
                        return Vector.AxisY * -1;
                    }

                case TerrainSurfaceType.Bottom:
                    {
                        if (v.y > 0) { return Vector.AxisY; }
                        return Vector.AxisY * -1;
                    }
            }

            return Vector.Empty;
        }

        /// <summary>
        /// Flips n so that it points to the type's side: up for Top, down for Bottom, +X for Right,
        /// -X for Left. For Top, (0.6, -0.8) becomes (-0.6, 0.8); a zero component leaves n
        /// unchanged.
        /// </summary>
        public Vector FixNormalFromType(Vector n)
        {
            switch (SurfaceType)
            {
                case TerrainSurfaceType.Top:
                    {
                        if (n.y < 0) { n *= -1; }
                        break;
                    }

                case TerrainSurfaceType.Bottom:
                    {
                        if (n.y > 0) { n *= -1; }
                        break;
                    }

                case TerrainSurfaceType.Right:
                    {
                        if (n.x < 0) { n *= -1; }
                        break;
                    }

                case TerrainSurfaceType.Left:
                    {
                        if (n.x > 0) { n *= -1; }
                        break;
                    }
            }

            return n;
        }

        /// <summary>
        /// Returns the fixed unit normal for each type, with the same sides as FixNormalFromType.
        /// </summary>
        public Vector GetNormalFromType()
        {
            switch (SurfaceType)
            {
                case TerrainSurfaceType.Top: return Vector.AxisY;
                case TerrainSurfaceType.Bottom: return Vector.AxisY * -1;

                case TerrainSurfaceType.Right: return Vector.AxisX;
                case TerrainSurfaceType.Left: return Vector.AxisX * -1;
            }

            return Vector.Empty;
        }
    }

}
