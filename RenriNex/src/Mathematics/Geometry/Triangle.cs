/*
 * Holds a triangle as three vectors and provides its area, edges and centroid, along with 2D tests
 * that read only x and y. Overlap first puts both triangles in counterclockwise order. It then
 * classifies the first triangle's vertex p1 against the other triangle's edge lines and passes the
 * remaining cases to the edge or vertex test, with the vertices rotated.
 */
using RenriNex.Core;

namespace RenriNex.Mathematics.Geometry
{
	[GenerateBooster]
	public class Triangle
	{
		public Vector A { get; set; }
		public Vector B { get; set; }
		public Vector C { get; set; }

		public Triangle()
		{
		}

		public Triangle(Vector a, Vector b, Vector c)
		{
			A = a;
			B = b;
			C = c;
		}

		/// <summary>
		/// Heron's formula gives the area from the three side lengths and the half-perimeter p.
		/// Example: sides 3, 4, 5 give p = 6 and √(6·3·2·1) = 6.
		/// </summary>
		public float Square()
		{
			var ab = (A - B).GetLength();
			var bc = (B - C).GetLength();
			var ca = (C - A).GetLength();

			var p = (ab + bc + ca) * 0.5f;
			return MathF.Sqrt(p * (p - ab) * (p - bc) * (p - ca));
		}

		/// <summary>
		/// Indices 0, 1 and 2 give edges A→B, B→C and C→A, and any other index returns a default
		/// Edge.
		/// </summary>
		public Edge GetEdge(int i)
		{
			switch (i)
			{
				case 0:
					return new Edge(A, B);
				case 1:
					return new Edge(B, C);
				case 2:
					return new Edge(C, A);
				default:
					return new Edge();
			}
		}

		public Vector GetCenter()
		{
			return (A + B + C) / 3f;
		}

        /// <summary>
        /// Twice the signed area of p1, p2, p3 in the xy-plane: positive for counterclockwise
        /// order, negative for clockwise and zero when collinear. Example: (1,0), (0,1), (0,0)
        /// gives 1.
        /// </summary>
        public static float Sign(Vector2 p1, Vector2 p2, Vector2 p3)
        {
            return (p1.x - p3.x) * (p2.y - p3.y) - (p2.x - p3.x) * (p1.y - p3.y);
        }

        public static float Sign(Vector p1, Vector p2, Vector p3)
        {
            return (p1.x - p3.x) * (p2.y - p3.y) - (p2.x - p3.x) * (p1.y - p3.y);
        }

        /// <summary>
        /// The point is inside when all three signs agree, so either winding works. Example: (0.25,
        /// 0.25) in (0,0), (1,0), (0,1) gives 0.25, 0.5 and 0.25, so the result is true.
        /// </summary>
        public static bool PointInTriangle(Vector2 pt, Vector2 v1, Vector2 v2, Vector2 v3)
        {
            var b1 = Sign(pt, v1, v2) < 0f;
            var b2 = Sign(pt, v2, v3) < 0f;
            var b3 = Sign(pt, v3, v1) < 0f;

            return b1 == b2 && b2 == b3;
        }

		public static bool Overlap(Triangle t1, Triangle t2)
		{
			return TriTriOverlapTest2D(t1.A, t1.B, t1.C, t2.A, t2.B, t2.C) == 1;
		}

		/// <summary>
		/// Handles the case where p1 lies outside exactly one edge line of the second triangle.
		/// Further orientation checks decide whether the first triangle's edges reach into it, and
		/// the non-strict comparisons count touching as overlap.
		/// </summary>
		private static int IntersectionTestEdge(Vector P1, Vector Q1, Vector R1, Vector P2, Vector Q2, Vector R2)
		{
			if (Sign(R2, P2, Q1) >= 0)
			{
				if (Sign(P1, P2, Q1) >= 0f)
				{
					if (Sign(P1, Q1, R2) >= 0) return 1;
					return 0;
				}
				if (Sign(Q1, R1, P2) >= 0)
				{
					if (Sign(R1, P1, P2) >= 0) return 1;
					return 0;
				}
				return 0;
			}
			if (Sign(R2, P2, R1) >= 0)
			{
				if (Sign(P1, P2, R1) >= 0)
				{
					if (Sign(P1, R1, R2) >= 0) return 1;
					if (Sign(Q1, R1, R2) >= 0) return 1;
					return 0;
				}
				return 0;
			}
			return 0;
		}

		/// <summary>
		/// Handles the case where p1 lies outside two edge lines of the second triangle, in a
		/// vertex region, returning 1 on overlap and 0 otherwise.
		/// </summary>
		private static int IntersectionTestVertex(Vector P1, Vector Q1, Vector R1, Vector P2, Vector Q2, Vector R2)
		{
			if (Sign(R2, P2, Q1) >= 0)
			{
				if (Sign(R2, Q2, Q1) <= 0)
				{
					if (Sign(P1, P2, Q1) > 0)
					{
						if (Sign(P1, Q2, Q1) <= 0) return 1;
						return 0;
					}
					if (Sign(P1, P2, R1) >= 0)
					{
						if (Sign(Q1, R1, P2) >= 0) return 1;
						return 0;
					}
					return 0;
				}
				if (Sign(P1, Q2, Q1) <= 0)
				{
					if (Sign(R2, Q2, R1) <= 0)
					{
						if (Sign(Q1, R1, Q2) >= 0) return 1;
						return 0;
					}
					return 0;
				}
				return 0;
			}
			if (Sign(R2, P2, R1) >= 0)
			{
				if (Sign(Q1, R1, R2) >= 0)
				{
					if (Sign(P1, P2, R1) >= 0) return 1;
					return 0;
				}
				if (Sign(Q1, R1, Q2) >= 0)
				{
					if (Sign(R2, R1, Q2) >= 0) return 1;
					return 0;
				}
				return 0;
			}
			return 0;
		}

		private static int CcwTriTriIntersection2D(Vector p1, Vector q1, Vector r1, Vector p2, Vector q2, Vector r2)
		{
			if (Sign(p2, q2, p1) >= 0)
			{
				if (Sign(q2, r2, p1) >= 0)
				{
					if (Sign(r2, p2, p1) >= 0) return 1;
					return IntersectionTestEdge(p1, q1, r1, p2, q2, r2);
				}
				if (Sign(r2, p2, p1) >= 0) return IntersectionTestEdge(p1, q1, r1, r2, p2, q2);
				return IntersectionTestVertex(p1, q1, r1, p2, q2, r2);
			}
			if (Sign(q2, r2, p1) >= 0)
			{
				if (Sign(r2, p2, p1) >= 0)
					return IntersectionTestEdge(p1, q1, r1, q2, r2, p2);
				return IntersectionTestVertex(p1, q1, r1, q2, r2, p2);
			}
			return IntersectionTestVertex(p1, q1, r1, r2, p2, q2);
		}

		private static int TriTriOverlapTest2D(Vector p1, Vector q1, Vector r1, Vector p2, Vector q2, Vector r2)
		{
			// Swapping q and r reverses a clockwise triangle, while a zero sign, meaning a
			// degenerate triangle, is left in its given order.
			if (Sign(p1, q1, r1) < 0) /* Ensure tris are both counterclock*/
			{
				if (Sign(p2, q2, r2) < 0)
					return CcwTriTriIntersection2D(p1, r1, q1, p2, r2, q2);
				return CcwTriTriIntersection2D(p1, r1, q1, p2, q2, r2);
			}
			if (Sign(p2, q2, r2) < 0)
				return CcwTriTriIntersection2D(p1, q1, r1, p2, r2, q2);
			return CcwTriTriIntersection2D(p1, q1, r1, p2, q2, r2);
		}
    }
}
