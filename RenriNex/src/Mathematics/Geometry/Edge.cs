/*
 * Builds, splits, intersects and measures segments between two vectors, mostly working in the XY
 * plane while carrying z along by interpolation. GetEdges turns polylines into segments, Detailze
 * cuts them into near-equal pieces, and GetCrosses splits each segment where Cross finds it
 * meeting the others. Every method except GetLength is static, and none keeps shared state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RenriNex.Core;

namespace RenriNex.Mathematics.Geometry
{
    [GenerateBooster]
    public class Edge
    {
        public Vector A { get; set; }

        public Vector B { get; set; }

        public Edge()
        {
        }

        public Edge(Vector a, Vector b)
        {
            A = a;
            B = b;
        }

        /// <summary>
        /// A polyline of n points gives n-1 consecutive segments, and one with fewer than two
        /// points gives none.
        /// </summary>
        public static List<Edge> GetEdges(Vector[][] polylines)
        {
            var ret = new List<Edge>();
            foreach (var polyline in polylines)
            {
                for (var i = 1; i < polyline.Length; i++)
                {
                    var a = polyline[i-1];
                    var b = polyline[i];
                    ret.Add(new Edge(a, b));
                }
            }
            return ret;
        }

        public static List<Edge> Detailze(List<Edge> edges, float len)
        {
            var ret = new List<Edge>();
            foreach(var edge in edges)
            {
                var parentLen = edge.GetLength();
                // Length 10 with len 3 rounds to 3 pieces of about 3.33; length 1 rounds to 0,
                // raised to 1 piece.
                var steps = (int)MathF.Round(parentLen / len);
                if (steps <= 0)
                {
                    steps = 1;
                }
                var delta = parentLen / steps;
                var direction = (edge.B - edge.A).Normalize();
                for (var i = 0; i < steps; i++)
                {
                    ret.Add(new Edge(edge.A + direction * (delta * i), edge.A + direction * (delta * (i + 1))));
                }
            }
            return ret;
        } 

        /// <summary>
        /// Each edge keeps its own endpoints plus its crossings with the others, sorted by distance
        /// from A, and neighbours become pieces. Crossings equal to its own endpoints in XY are
        /// skipped, so no zero-length piece forms at the ends.
        /// </summary>
        public static List<Edge> GetCrosses(List<Edge> edges)
        {
            var ret = new List<Edge>();
            foreach (var e0 in edges)
            {
                var list = new List<Vector>();
                list.Add(e0.A);

                foreach (var e1 in edges)
                {
                    if (e1 != e0)
                    {
                        Vector r;
                        if (Cross(e0, e1, out r))
                        {
                            if (Vector.EqualXY(r, e0.A) || Vector.EqualXY(r, e0.B))
                                continue;
                            list.Add(r);
                        }
                    }
                }

                list.Add(e0.B);

                list = list.OrderBy(v => (v - e0.A).GetLength()).ToList();
                for (int i = 1; i < list.Count; i++)
                {
                    ret.Add( new Edge(list[i - 1], list[i]) );
                }
            }
            return ret;
        }

        public static Edge Expand(Edge e, float expansionLength)
        {
            // The offset points from B toward A, so each end moves outward: (0,0)-(10,0) with 1
            // becomes (-1,0)-(11,0).
            var normal = (e.A - e.B).Normalize() * expansionLength;
            return new Edge(e.A + normal, e.B - normal);
        }

        public static Vector GetProjection(Edge e, Vector v)
        {
            return GetProjection(e.A, e.B, v);
        }

        // x - координата
        public static bool GetCrossX2D(Vector eA, Vector eB, float x, out Vector result)
        {
            // An x matching an endpoint, within MathF.Equal, returns that endpoint's y and z.
            if (MathF.Equal(x, eA.x))
            {
                result.x = x;
                result.y = eA.y;
                result.z = eA.z;
                return true;
            }
            if (MathF.Equal(x, eB.x))
            {
                result.x = x;
                result.y = eB.y;
                result.z = eB.z;
                return true;
            }

            result = new Vector(1e10f, 1e10f, 1e10f);


            // Outside the edge's x span, false is returned and result keeps the far-off sentinel.
            if (!MathF.Between(x, eA.x, eB.x))
                return false;

            float dx = eB.x - eA.x;
            float dy = eB.y - eA.y;
            float dz = eB.z - eA.z;


            if (MathF.Equal(dx, 0))
            {
                result = eA;
                return true;
            }


            // k is the fraction from A to B; A (0,0,0), B (10,20,4) and x 5 give k 0.5 and
            // (5,10,2).
            var k = (x - eA.x) / dx;
            result.x = x;
            result.y = eA.y + k * dy;
            result.z = eA.z + k * dz;


            return true;
        }

        // y - координата
        public static bool GetCrossY2D(Vector eA, Vector eB, float y, out Vector result)
        {
            result = new Vector(1e10f, 1e10f, 1e10f);

            if (!MathF.Between(y, eA.y, eB.y))
                return false;

            float dx = eB.x - eA.x;
            float dy = eB.y - eA.y;
            float dz = eB.z - eA.z;

            // A horizontal edge returns A itself.
            if(MathF.Equal(dy, 0))
            {
                result = eA;
                return true;
            }

            var k = (y - eA.y) / dy;
            result.x = eA.x + k * dx;
            result.y = y;
            result.z = eA.z + k * dz;


            return true;
        }

        /// <summary>
        /// k is the dot product of the offsets over the squared length, clamped to the segment: e1
        /// (0,0), e2 (10,0), v (3,5) give k 0.3 and (3,0); v (-2,1) gives k -0.2 and e1.
        /// </summary>
        public static Vector GetProjection(Vector e1, Vector e2, Vector v)
        {
            var a = e2 - e1;
            var b = v - e1;
            var l = a.GetLength();
            var k = Vector.DotProduct(a / l, b) / l;

            if (k < 0)
                return e1;
            if (k > 1)
                return e2;

            return e1 + a * k;
        }

        /// <summary>
        /// When the foot falls off the segment, this returns false with the nearer endpoint in
        /// result.
        /// </summary>
        public static bool GetProjection(Vector e1, Vector e2, Vector v, out Vector result)
        {
            var a = e2 - e1;
            var b = v - e1;
            var l = a.GetLength();
            var dot = Vector.DotProduct(a / l, b);
            var k = dot / l;

            if (k < 0)
            {
                result = e1;
                return false;
            }
            if (k > 1)
            {
                result = e2;
                return false;
            }

            result = e1 + a * k;
            return true;
        }

        public float GetLength()
        {
            return (B - A).GetLength();
        }

        /// <summary>
        /// Returns the longest segment joining an endpoint of e0 to one of e1; strict comparisons
        /// send ties to the later candidate, so four equal lengths give B to B.
        /// </summary>
        public static Edge Connect(Edge e0, Edge e1)
        {
            var v1 = new Edge(e0.A, e1.A);
            var v2 = new Edge(e0.A, e1.B);
            var v3 = new Edge(e0.B, e1.A);
            var v4 = new Edge(e0.B, e1.B);

            var l1 = v1.GetLength();
            var l2 = v2.GetLength();
            var l3 = v3.GetLength();
            var l4 = v4.GetLength();

            if (l1 > l2)
            {
                if (l1 > l3)
                {
                    if (l1 > l4)
                        return v1;
                    return v4;
                }
                if (l3 > l4)
                    return v3;
                return v4;
            }

            if (l2 > l3)
            {
                if (l2 > l4)
                    return v2;
                return v4;
            }

            if (l3 > l4)
                return v3;
            return v4;
        }

        /// <summary>
        /// Works in XY only. down is the 2D cross product of the directions, and zero means
        /// parallel. t and u, ends included, place the point along ab and cd, and r takes ab's z.
        /// E.g. a (0,0), b (2,2), c (0,2), d (2,0) give down -8, t 0.5, u 0.5, r (1,1).
        /// </summary>
        public static bool Cross(Vector a, Vector b, Vector c, Vector d, out Vector r)
        {
            var down = (d.y - c.y) * (b.x - a.x) - (d.x - c.x) * (b.y - a.y);
            if (MathF.Equal(down, 0))
            {
                r = Vector.Empty;
                return false;
            }
            var tTop = (d.x - c.x) * (a.y - c.y) - (d.y - c.y) * (a.x - c.x);
            var uTop = (b.x - a.x) * (a.y - c.y) - (b.y - a.y) * (a.x - c.x);

            var t = tTop / down;
            var u = uTop / down;

            if (t < 0.0 || t > 1.0 || u < 0.0 || u > 1.0)
            {
                r = Vector.Empty;
                return false;
            }

            r = a * (1 - t) + b * t;
            return true;
        }

        public static bool Cross(Edge a, Edge b, out Vector r)
        {
            return Cross(a.A, a.B, b.A, b.B, out r);
        }

        /// <summary>
        /// A difference of (10,4) with factor 0.5 gives 5 &gt; 4, so horizontal; with factor 2 a
        /// diagonal is both horizontal and vertical.
        /// </summary>
        public static bool IsHorizontal(Vector a, Vector b, double factor)
        {
            var dir = a - b;
            return MathF.Abs(dir.x) * factor > MathF.Abs(dir.y);
        }

        public static bool IsVertical(Vector a, Vector b, double factor)
        {
            var dir = a - b;
            return MathF.Abs(dir.y) * factor > MathF.Abs(dir.x);
        }
    }
}
