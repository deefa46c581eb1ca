/*
 * Describes one pipe contour as a point list with a closed flag. A segment normal is the segment
 * direction rotated 90 degrees clockwise about Z and then normalised.
 */
using System;
using RenriNex.Mathematics;

namespace RenriNex.Objects.Models.Entities.CustomObjects.Terrain
{
    public class TerrainPipesCountour
    {
        public Vector[] ContoursSourcePoints;

        public bool Closed;

        /// <summary>
        /// Uses the segment from point i to point i+1, so i must be at most Length - 2.
        /// </summary>
        public Vector GetForwardNormal(int i)
        {
            Vector from2To3 = ContoursSourcePoints[i + 1] - ContoursSourcePoints[i];

            from2To3 = from2To3.RotateZ90CW();
            return from2To3.Normalize();
        }

        /// <summary>
        /// Same result as GetForwardNormal(Length - 2), the last segment; the contour needs at
        /// least two points.
        /// </summary>
        public Vector GetLastNormal()
        {
            int i = ContoursSourcePoints.Length - 2;
            Vector from2To3 = ContoursSourcePoints[i + 1] - ContoursSourcePoints[i];

            from2To3 = from2To3.RotateZ90CW();
            return from2To3.Normalize();
        }
    }
}
