/*
 * Takes a world-space snapshot of a spline for the stripe builder. The full transform is applied
 * both to the control points, which become stripe points with widths and tensions, and to the
 * generated sample points, which become the contour. With testOrientation set, a negative
 * orientation factor reverses the point order and swaps the left and right widths.
 */
namespace RenriNex.Engine.Terrain
{
    #region Using Directives

    using System.Linq;
    using RenriNex.Mathematics;
    using RenriNex.Objects.Models.Entities;
    using RenriNex.Platform.Terrain;
    using RenriNex.Mathematics.Geometry;

    #endregion

    public class SplineData
    {
        public TerrainStripePoint[] StripePoints;
        public Vector2[] Contour;
        public bool Closed;
        public float Tension;

        public SplineData(Spline spline, bool testOrientation)
        {
            var transform = spline.GetFullTransform(true);
            var points = spline.Points;
            var tensions = spline.GetTensions();
            var attribs = spline.PointsAttributes;

            StripePoints = new TerrainStripePoint[points.Count];

            // Creates sample points on demand, which changes the spline itself.
            if (spline.SplinePoints == null)
            {
                spline.CreateSplinePoints();
            }

            // The contour comes from the sampled points, not from the control points.
            Contour = spline.SplinePoints.GetVertexes().Select(v => (v * transform).ToVector2()).ToArray();
            var isReversed = false;

            if (testOrientation)
            {
                isReversed = PolylineHelper.GetOrientationFactor(points) < 0;
            }

            for (var i = 0; i < points.Count; i++)
            {
                var newIndex = i;

                // When reversed, for example with 3 points, i = 0 fills slot 2 and takes WidthR as
                // its top width, so the top and bottom sides trade along with the order.
                if (isReversed)
                {
                    newIndex = points.Count - 1 - i;

                    StripePoints[newIndex].wt = attribs[i].WidthR;
                    StripePoints[newIndex].wb = attribs[i].WidthL;
                }
                else
                {
                    StripePoints[newIndex].wt = attribs[i].WidthL;
                    StripePoints[newIndex].wb = attribs[i].WidthR;
                }

                var p = points[i] * transform;

                StripePoints[newIndex].x = p.x;
                StripePoints[newIndex].y = p.y;
                // Tensions are indexed by the original i, so each tension moves with its point.
                StripePoints[newIndex].t = tensions[i];
            }

            Closed = spline.Closed;
            Tension = spline.Tension;
        }
    }
}
