/*
 * Builds shapes such as arrows, Bezier curves, polylines, splines, circles and rectangles as
 * vertex arrays, then passes them to the Canvas methods DrawTriangles, DrawQuads and DrawPolyline.
 * The Fill methods make solid geometry and the Draw methods make outlines. Curves, polylines and
 * splines are first broken into point pairs and thickened by FillEdges, which turns each pair into
 * a two-triangle band. Offsets and rotations work in the XY plane; only FillCurve computes Z.
 */
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using System.Linq;

namespace RenriNex.Engine.Graphics.GraphicsCanvas
{
	public static class CanvasExtensions
	{
		/// <summary>
		/// The head is a triangle with its tip at to and its base size back along the direction,
		/// reaching size to each side. The shaft is a quad from from to that base, reaching size *
		/// 0.25 to each side.
		/// </summary>
		public static void FillArrow(this Canvas canvas, Color color, Vector from, Vector to, float size)
		{
			Vector direction = (to - from).Normalize();
			Vector dir90 = direction.RotateZ90CW();

			Vector[] triangle = new Vector[]
			{
				to,
				to - direction * size - dir90 * size,
				to - direction * size + dir90 * size,
			};

			Vector[] q = new Vector[]
			{
				to - direction * size - dir90 * size * 0.25f,
				to - direction * size + dir90 * size * 0.25f,
				from + dir90 * size * 0.25f,
				from - dir90 * size * 0.25f,
			};

			canvas.DrawTriangles(color, triangle);
			canvas.DrawQuads(color, q);
		}

		/// <summary>
		/// Samples a cubic Bezier at 32 values t = i/31 with a1 as start, c1 and c2 as control
		/// points and a2 as end. t runs exactly from 0 to 1, so the first sample is a1 and the last
		/// is a2; the samples are joined into 31 segments.
		/// </summary>
		public static void FillCurve(this Canvas canvas, Color color, Vector c1, Vector a1, Vector c2, Vector a2, float width)
		{
			var vertexes = new System.Collections.Generic.List<Vector>();

			for (int i = 0; i < 32; i++)
			{
				float t = i / 31f;

				// The Bernstein form expanded in powers of t: t³(a2 + 3c1 − 3c2 − a1) + 3t²(a1 −
				// 2c1 + c2) + 3t(c1 − a1) + a1.
				double x = System.Math.Pow(t, 3)*(a2.x + 3*(c1.x - c2.x) - a1.x) + 3*
									System.Math.Pow(t, 2)*(a1.x - 2*c1.x + c2.x) + 3*t*(c1.x - a1.x) + a1.x;

				double y = System.Math.Pow(t, 3)*(a2.y + 3*(c1.y - c2.y) - a1.y) + 3*
									System.Math.Pow(t, 2)*(a1.y - 2*c1.y + c2.y) + 3*t*(c1.y - a1.y) + a1.y;

				double z = System.Math.Pow(t, 3)*(a2.z + 3*(c1.z - c2.z) - a1.z) + 3*
									System.Math.Pow(t, 2)*(a1.z - 2*c1.z + c2.z) + 3*t*(c1.z - a1.z) + a1.z;

				vertexes.Add(new Vector((float) x, (float) y, (float) z));
			}

			var edges = new System.Collections.Generic.List<Vector>();

			for (int i = 1; i < vertexes.Count; i++)
			{
				edges.Add(vertexes[i - 1]);
				edges.Add(vertexes[i]);
			}

			canvas.FillEdges(color, edges.ToArray(), width);
		}

		/// <summary>
		/// closed defaults to true and adds a last-to-first segment; null points draw nothing.
		/// </summary>
		public static void FillPolyline(this Canvas canvas, Color color, Vector[] points, float width, bool closed = true)
		{
			if (points == null) return;

			var edges = new System.Collections.Generic.List<Vector>();

			for (int i = 1; i < points.Length; i++)
			{
				edges.Add(points[i - 1]);
				edges.Add(points[i]);
			}

			if (closed && points.Length > 0)
			{
				edges.Add(points.Last());
				edges.Add(points.First());
			}

			canvas.FillEdges(color, edges.ToArray(), width);
		}

		/// <summary>
		/// The points pass to SplineGeometry, and its sampled vertexes are joined into consecutive
		/// segments for FillEdges.
		/// </summary>
		public static void FillSpline(this Canvas canvas, Color color, Vector[] points, float width)
		{
			var spline = new SplineGeometry(points.ToList(), 0.5f, 8, false);
			var edges = new System.Collections.Generic.List<Vector>();

			var spl = spline.GetVertexes();

			for (int i = 1; i < spl.Length; i++)
			{
				edges.Add(spl[i - 1]);
				edges.Add(spl[i]);
			}

			canvas.FillEdges(color, edges.ToArray(), width);
		}

		/// <summary>
		/// The offset is the perpendicular unit vector times width, so the band is 2 × width
		/// across: width 2 gives a band 4 wide. FillEdges instead uses width as the full thickness.
		/// </summary>
		public static void FillEdge(this Canvas canvas, Color color, Vector a, Vector b, float width)
		{
			var align = a - b;
			align = align.RotateZ90CCW();
			Vector dir = align.Normalize()*width;

            Vector[] p = new Vector[]
            {
                a + dir, 
                b + dir, 
                b - dir, 
                a - dir
            };

			canvas.DrawQuads(color, p);
		}

		/// <summary>
		/// Outlines the same rectangle FillEdge would fill, using a closed four-point polyline.
		/// </summary>
		public static void DrawEdge(this Canvas canvas, Color color, Vector a, Vector b, float width)
		{
            var align = a - b;
            align = align.RotateZ90CCW();
            Vector dir = align.Normalize() * width;

            Vector[] p = new Vector[]
			{
				a + dir,
				b + dir,
				b - dir,
				a - dir
			};

			canvas.DrawPolyline(color, p, true);
		}

        /// <summary>
        /// The offset is axis-aligned rather than perpendicular. Edges with |dx| ≥ |dy| shift by
        /// (0, width/2), steeper ones by (width/2, 0): edge (0,0)–(10,2) uses (0, width/2). Each
        /// pair becomes six points, (A+d, B+d, B−d) and (A+d, B−d, A−d), and an odd trailing point
        /// is dropped.
        /// </summary>
        public static void FillEdges(this Canvas canvas, Color color, Vector[] edges, float width)
        {
            int edgesCount = edges.Length / 2;

            Vector[] poly = new Vector[edgesCount * 6];

            for (int i = 0; i < edgesCount; i++)
			{
				Edge e = new Edge(edges[i*2], edges[i*2 + 1]);

				Vector direction = new Vector(0, 0.5f * width);
				Vector e_dir = e.A - e.B;

				if (MathF.Abs(e_dir.x) < MathF.Abs(e_dir.y))
					direction = new Vector(0.5f * width, 0);

				poly[i * 6 + 0] = e.A + direction;
				poly[i * 6 + 1] = e.B + direction;
				poly[i * 6 + 2] = e.B - direction;

				poly[i * 6 + 3] = e.A + direction;
				poly[i * 6 + 4] = e.B - direction;
				poly[i * 6 + 5] = e.A - direction;
			}

			canvas.DrawTriangles(color, poly);
		}

        /// <summary>
        /// A fan of detail triangles from the center; the default 32 gives 96 points. detail 0
        /// gives an empty array, which DrawTriangles ignores.
        /// </summary>
        public static void FillCircle(this Canvas canvas, Color color, Vector center, float r, int detail = 32)
		{
			Vector[] poly = new Vector[detail * 3];

			for (int i = 0; i < detail; i++)
			{
				float angle1 = 2f * MathF.Pi * i / detail;
                float angle2 = 2f * MathF.Pi * (i + 1) / detail;

				float x1 = MathF.Cos(angle1) * r;
				float y1 = MathF.Sin(angle1) * r;

				float x2 = MathF.Cos(angle2) * r;
				float y2 = MathF.Sin(angle2) * r;

				poly[i * 3 + 0] = center;
				poly[i * 3 + 1] = center + new Vector(x1, y1);
				poly[i * 3 + 2] = center + new Vector(x2, y2);
			}

			canvas.DrawTriangles(color, poly);
		}

        /// <summary>
        /// 32 points on the circle, closed into 32 segments.
        /// </summary>
        public static void DrawCircle(this Canvas canvas, Color color, Vector center, float r)
		{
			Vector[] poly = new Vector[32];

			for (int i = 0; i < 32; i++)
			{
				float angle = 2f * MathF.Pi * i / 32f;

				float x = MathF.Cos(angle) * r;
				float y = MathF.Sin(angle) * r;

				poly[i] = center + new Vector(x, y);
			}

			canvas.DrawPolyline(color, poly, true);
		}
        
		/// <summary>
		/// sizeX and sizeY are half-extents, so sizes 2 and 1 cover 4 × 2. The corners go (−x,+y),
		/// (−x,−y), (+x,−y), (+x,+y), the order DrawQuads splits along 0–2.
		/// </summary>
		public static void FillRect(this Canvas canvas, Color color, Vector center, float sizeX, float sizeY)
		{
			Vector[] q0 = new Vector[4];

			q0[0] = center + new Vector(-sizeX, sizeY);
			q0[1] = center + new Vector(-sizeX, -sizeY);
			q0[2] = center + new Vector(sizeX, -sizeY);
			q0[3] = center + new Vector(sizeX, sizeY);

			canvas.DrawQuads(color, q0);
		}

		/// <summary>
		/// Same corners as FillRect, drawn as a closed outline.
		/// </summary>
		public static void DrawRect(this Canvas canvas, Color color, Vector center, float sizeX, float sizeY)
		{
			Vector[] q0 = new Vector[4];

			q0[0] = center + new Vector(-sizeX, sizeY);
			q0[1] = center + new Vector(-sizeX, -sizeY);
			q0[2] = center + new Vector(sizeX, -sizeY);
			q0[3] = center + new Vector(sizeX, sizeY);

			canvas.DrawPolyline(color, q0, true);
		}
	}
}
