/*
 * Builds an interval tree over the x-extent of every edge of a set of contours, so that crossings
 * with a vertical line x = const can be found without testing every edge. The constructor fills
 * one EdgesXCrosserNode root. FillCrosses queries that tree. Contains pairs the sorted crossing y
 * values by the even-odd rule, and CreateNormals and ContainsSolid build on Contains. When there
 * are several contours, a child crosser per contour is also built, so ContainsSolid can test each
 * ring on its own.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace RenriNex.Mathematics.Geometry
{
	public class EdgesXCrosser
	{
		public EdgesXCrosser(Vector[][] contour)
		{
			if (contour.Length > 1)
			{
				// Children exist only for two or more contours. Otherwise the field stays null and
				// ContainsSolid takes its single-contour branch.
				this._childsCrosses = (from c in contour
				select new EdgesXCrosser(new Vector[][]
				{
					c
				})).ToArray<EdgesXCrosser>();
			}
			this._contour = contour;
			float minX = 1E+10f;
			float maxX = -1E+10f;
			for (int i = 0; i < contour.Length; i++)
			{
				for (int j = 0; j < contour[i].Length; j++)
				{
					float x = contour[i][j].x;
					if (x < minX)
					{
						minX = x;
					}
					if (x > maxX)
					{
						maxX = x;
					}
				}
			}
			// The root range is padded by a tenth of the width on each side, so end vertices are
			// not on the boundary: x from 0 to 10 gives the range -1 to 11.
			this._root.SetRange(minX - (maxX - minX) * 0.1f, maxX + (maxX - minX) * 0.1f);
			for (int k = 0; k < contour.Length; k++)
			{
				Vector[] points = contour[k];
				for (int l = 0; l < points.Length; l++)
				{
					// The first point is paired with the last, so each contour is treated as
					// closed. A repeated closing point makes a zero-length edge, which AddEdge
					// drops because both ends share one x.
					Vector a = (l == 0) ? points[points.Length - 1] : points[l - 1];
					Vector b = points[l];
					this._root.AddEdge(new Edge(a, b));
				}
			}
		}

		public int FillCrosses(float x, List<Vector> values)
		{
			int count = this._root.FillCrosses(x, values);
			// An odd count means the line passed exactly through a vertex or an edge end, so the
			// query is repeated just to the right. At x = 0, x + 1e-7 wins; at x = 5, 1e-7 is
			// below the float spacing, so BitIncrement wins. The retry's count is returned as it
			// is.
			if (count % 2 != 0)
			{
				values.Clear();
				count = this._root.FillCrosses(Math.Max(System.MathF.BitIncrement(x), x + 1E-07f), values);
			}
			return count;
		}

		public NormalData2D[][] CreateNormals()
		{
			NormalData2D[][] normals = new NormalData2D[this._contour.Length][];
			for (int i = 0; i < this._contour.Length; i++)
			{
				Vector[] points = this._contour[i];
				normals[i] = new NormalData2D[points.Length];
				int pointCount = points.Length;
				// A closing point equal to the first (within 0.01) is left out of the loop, and it
				// gets the first point's normals at the end.
				if (Vector.Equal(points[0], points.Last<Vector>(), 0.01f))
				{
					pointCount--;
				}
				for (int j = 0; j < pointCount; j++)
				{
					int prev = (j == 0) ? (pointCount - 1) : (j - 1);
					int next = (j == pointCount - 1) ? 0 : (j + 1);
					Vector toNext = points[next] - points[j];
					Vector fromPrev = points[j] - points[prev];
					normals[i][j].PrevNormal = fromPrev.RotateZ90CCW().Normalize();
					normals[i][j].NextNormal = toNext.RotateZ90CCW().Normalize();
					normals[i][j].Normal = (normals[i][j].NextNormal + normals[i][j].PrevNormal).Normalize();
					// Probes 0.1 along the bisector. If the probe lands inside, all three normals
					// are flipped so they point outward, whatever the winding.
					if (this.Contains(points[j] + normals[i][j].Normal * 0.1f))
					{
						normals[i][j].PrevNormal *= -1f;
						normals[i][j].NextNormal *= -1f;
						normals[i][j].Normal *= -1f;
					}
				}
				if (Vector.Equal(points[0], points.Last<Vector>(), 0.01f))
				{
					normals[i][points.Length - 1] = normals[i][0];
				}
			}
			return normals;
		}

		public bool ContainsSolid(Vector v)
		{
			// With several contours, v counts as inside when any single ring holds it, so holes
			// formed by inner rings are not subtracted.
			if (this._contour.Length == 1)
			{
				return this.Contains(v);
			}
			if (this._childsCrosses != null)
			{
				foreach (EdgesXCrosser edgesXCrosser in this._childsCrosses)
				{
					if (edgesXCrosser.Contains(v))
					{
						return true;
					}
				}
			}
			return false;
		}

		public bool Contains(Vector v)
		{
			List<Vector> crosses = new List<Vector>();
			this.FillCrosses(v.x, crosses);
			// After sorting by y and dropping near-equal neighbours (a vertex shared by two
			// edges), pairs (0,1), (2,3) … bound the inside spans: crossings at 1, 3, 6, 8 make y
			// = 7 inside and y = 4 outside.
			crosses.Sort((Vector a, Vector b) => a.y.CompareTo(b.y));
			for (int i = crosses.Count - 1; i > 0; i--)
			{
				Vector a2 = crosses[i - 1];
				Vector b2 = crosses[i];
				if (Vector.Equal(a2, b2, 1E-08f))
				{
					crosses.RemoveAt(i);
				}
			}
			for (int j = 1; j < crosses.Count; j += 2)
			{
				Vector bottom = crosses[j - 1];
				Vector top = crosses[j];
				if (v.y >= bottom.y && v.y <= top.y)
				{
					return true;
				}
			}
			return false;
		}

		private Vector[][] _contour;

		private EdgesXCrosser[] _childsCrosses;

		private readonly EdgesXCrosserNode _root = new EdgesXCrosserNode();
	}
}
