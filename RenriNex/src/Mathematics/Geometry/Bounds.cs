using System;

namespace RenriNex.Mathematics.Geometry
{
    /// <summary>
    /// Axis-aligned box from Min to Max. A new or cleared box is empty (Min at +infinity, Max at
    /// -infinity) so the first Test sets it to that point; IsValid is false until then. A class,
    /// so holders share one instance unless they copy it.
    /// </summary>
    public class Bounds
    {
        public Vector Min;
        public Vector Max;

        /// <summary>
        /// A zero-size box at the origin; a new instance on every read.
        /// </summary>
        public static Bounds Empty
        {
            get { return new Bounds(Vector.Empty, Vector.Empty); }
        }

        /// <summary>
        /// The largest finite box; a new instance on every read.
        /// </summary>
        public static Bounds MaxBounds
        {
            get
            {
                return new Bounds(new Vector(-float.MaxValue, -float.MaxValue, -float.MaxValue),
                    new Vector(float.MaxValue, float.MaxValue, float.MaxValue));
            }
        }

        public Bounds()
        {
            Clear();
        }

        public Bounds(Vector min, Vector max)
        {
            Min = min;
            Max = max;
        }

        /// <summary>
        /// The box from (x, y) of the given width and height, with z 0.
        /// </summary>
        public Bounds(float x, float y, float width, float height)
        {
            Min = new Vector(x, y, 0);
            Max = new Vector(x + width, y + height, 0);
        }

        public void Clear()
        {
            Min = Vector.PositiveInfinity;
            Max = Vector.NegativeInfinity;
        }

        /// <summary>
        /// Grows the box to hold the point.
        /// </summary>
        public void Test(Vector v)
        {
            Test(v.x, v.y, v.z);
        }

        public void Test(Vector2 v)
        {
            Test(v.x, v.y, 0);
        }

        /// <summary>
        /// Grows the box to hold (x, y, z); a 2D point is taken at z 0.
        /// </summary>
        public void Test(float x, float y, float z = 0)
        {
            if (x < Min.x) Min.x = x;
            if (y < Min.y) Min.y = y;
            if (z < Min.z) Min.z = z;
            if (x > Max.x) Max.x = x;
            if (y > Max.y) Max.y = y;
            if (z > Max.z) Max.z = z;
        }

        public void Test(Vector[] points)
        {
            for (int i = 0; i < points.Length; i++)
                Test(points[i]);
        }

        public void Test(Vector[][] contours)
        {
            for (int i = 0; i < contours.Length; i++)
                Test(contours[i]);
        }

        /// <summary>
        /// Grows the box to hold the four XY corners of local (at its Min.z) transformed by m; an
        /// invalid local box adds nothing.
        /// </summary>
        public void Test(Bounds local, Matrix m)
        {
            if (local == null || !local.IsValid())
                return;
            var corners = CreateVertices(local);
            for (int i = 0; i < corners.Length; i++)
                Test(corners[i] * m);
        }

        /// <summary>
        /// Grows the box to hold another box; an invalid or null box adds nothing.
        /// </summary>
        public void Test(Bounds b)
        {
            if (b == null || !b.IsValid())
                return;
            Test(b.Min);
            Test(b.Max);
        }

        /// <summary>
        /// True once Min is at or below Max on x and y and both are finite.
        /// </summary>
        public bool IsValid()
        {
            return Min.IsValid() && Max.IsValid() && Min.x <= Max.x && Min.y <= Max.y;
        }

        public Vector GetSize()
        {
            return Max - Min;
        }

        public float GetWidth()
        {
            return Max.x - Min.x;
        }

        public float GetHeight()
        {
            return Max.y - Min.y;
        }

        public Vector GetCenter()
        {
            return (Min + Max) * 0.5f;
        }

        public float GetCenterX()
        {
            return (Min.x + Max.x) * 0.5f;
        }

        /// <summary>
        /// Point inside or on the edge, z ignored.
        /// </summary>
        public bool ContainsXY(Vector v)
        {
            return v.x >= Min.x && v.x <= Max.x && v.y >= Min.y && v.y <= Max.y;
        }

        public bool ContainsXY(Vector2 v)
        {
            return v.x >= Min.x && v.x <= Max.x && v.y >= Min.y && v.y <= Max.y;
        }

        /// <summary>
        /// The four XY corners at z: (x, y), (x, y + h), (x + w, y + h), (x + w, y). The order
        /// matches CreateTrianglesIndexes.
        /// </summary>
        public static Vector[] CreateVertices(float x, float y, float width, float height, float z)
        {
            return new[]
            {
                new Vector(x, y, z),
                new Vector(x, y + height, z),
                new Vector(x + width, y + height, z),
                new Vector(x + width, y, z)
            };
        }

        /// <summary>
        /// The four XY corners of the box at Min.z, in the order of CreateVertices.
        /// </summary>
        public static Vector[] CreateVertices(Bounds bounds)
        {
            return CreateVertices(bounds.Min.x, bounds.Min.y, bounds.GetWidth(), bounds.GetHeight(), bounds.Min.z);
        }

        /// <summary>
        /// Two triangles over the four corners of CreateVertices.
        /// </summary>
        public static ushort[] CreateTrianglesIndexes()
        {
            return new ushort[] { 0, 1, 2, 0, 2, 3 };
        }

        public override string ToString()
        {
            return string.Format("{0} - {1}", Min, Max);
        }
    }
}
