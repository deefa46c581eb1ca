/*
 * Holds a point and a unit direction, and projects a point onto an unbounded line.
 */
namespace RenriNex.Mathematics.Geometry
{
    public class Line
    {
        public Vector Point { get; private set; }

        public Vector Direction { get; private set; }

        public Line(Vector point, Vector direction)
        {
            Point = point;
            Direction = direction.Normalize();
        }

        public static float GetProjection(Vector e1, Vector e2, Vector v, out Vector result)
        {
            var a = e2 - e1;
            var b = v - e1;
            var l = a.GetLength();
            var dot = Vector.DotProduct(a / l, b);
            // Not clamped: k is 0 at e1, 1 at e2, and beyond the ends outside that range.
            var k = dot / l;

            result = e1 + a * k;
            return k;
        }
    }
}
