using System;
using System.Collections.Generic;
using System.Linq;

namespace RenriNex.Mathematics.Geometry
{
	public static class PolylineHelper
	{
		/// <summary>
		/// Missing neighbours of an open polyline's end points are the point itself; a closed one
		/// wraps to the other end.
		/// </summary>
		public static void GetNeighbours<T>(List<T> points, bool closed, int i, out T p0, out T p2)
		{
			p0 = points[i];
			p2 = points[i];
			if (i == 0)
			{
				if (closed)
				{
					p0 = points.Last<T>();
				}
			}
			else
			{
				p0 = points[i - 1];
			}
			if (i == points.Count - 1)
			{
				if (closed)
				{
					p2 = points.First<T>();
					return;
				}
			}
			else
			{
				p2 = points[i + 1];
			}
		}

		public static Vector GetNormal(Vector left, Vector point, Vector right)
		{
			Vector vector = (point - left).Normalize();
			Vector vector2 = (right - point).Normalize();
			float num = Vector.DotProduct(vector * -1f, vector2);
			// Scale is 1/sin(θ/2) for the angle θ between the two edges: 1 on a straight run (cos
			// θ = -1), about 1.414 at a right angle, and unbounded as the path doubles back.
			float num2 = 1f / MathF.Sqrt((1f - num) / 2f);
			Vector vector3 = (vector + vector2) * 0.5f;
			return vector3.RotateZ90CCW().Normalize() * num2;
		}

		/// <summary>
		/// Probes 0.01 units along the averaged clockwise normal at each interior vertex; if any
		/// probe falls inside surface, the contour is reversed in place and true is returned. End
		/// points are not probed.
		/// </summary>
		public static bool Resort(ref Vector[] contour, Vector[][] surface)
		{
			bool result = false;
			for (int i = 1; i < contour.Length - 1; i++)
			{
				Vector a = contour[i] - contour[i - 1];
				a = a.RotateZ90CW();
				Vector vector = a.Normalize();
				a = contour[i + 1] - contour[i];
				a = a.RotateZ90CW();
				a = vector + a.Normalize();
				Vector v = (a.Normalize() * 0.01f) + contour[i];
				if (PolylineHelper.Contains2D(surface, v, true))
				{
					result = true;
				}
			}
			if (result)
			{
				contour = PolylineHelper.Revert(contour);
			}
			return result;
		}

		public static Vector[] Revert(this Vector[] contour)
		{
			List<Vector> list = new List<Vector>();
			for (int i = contour.Length - 1; i >= 0; i--)
			{
				list.Add(contour[i]);
			}
			return list.ToArray();
		}


		/// <summary>
		/// Only closed outlines are flipped; the probe sits 0.1 units out along n.
		/// </summary>
		public static Vector FixNormal(Vector point, Vector n, Vector[][] contours, bool closed)
		{
			if (closed && PolylineHelper.Contains2D(contours, point + n * 0.1f, true))
			{
				return n * -1f;
			}
			return n;
		}

		/// <summary>
		/// Only direction affects the result: its counter-clockwise perpendicular, normalized.
		/// </summary>
		public static Vector GetNormal(Vector point, Vector direction, Vector[][] contours, bool closed)
		{
			return direction.RotateZ90CCW().Normalize();
		}

		/// <summary>
		/// Each contour must be non-empty. If its last point repeats the first within 0.01, the
		/// repeat is skipped in the loop and afterwards given a copy of the first entry.
		/// </summary>
		public static NormalData2D[][] CreateNormals2D(Vector[][] contours, bool closed = true)
		{
			NormalData2D[][] array = new NormalData2D[contours.Length][];
			for (int i = 0; i < contours.Length; i++)
			{
				Vector[] array2 = contours[i];
				array[i] = new NormalData2D[array2.Length];
				int num = array2.Length;
				if (Vector.Equal(array2[0], array2.Last<Vector>(), 0.01f))
				{
					num--;
				}
				for (int j = 0; j < num; j++)
				{
					int num2 = (j == 0) ? (num - 1) : (j - 1);
					int num3 = (j == num - 1) ? 0 : (j + 1);
					// Open ends have one adjacent segment, so all three normals are that segment's
					// normal.
					if (!closed && j == 0)
					{
						Vector vector = array2[num3] - array2[j];
						array[i][j].NextNormal = (array[i][j].PrevNormal = (array[i][j].Normal = vector.RotateZ90CCW().Normalize()));
					}
					else if (!closed && j == array2.Length - 1)
					{
						Vector vector = array2[j] - array2[num2];
						array[i][j].NextNormal = (array[i][j].PrevNormal = (array[i][j].Normal = vector.RotateZ90CCW().Normalize()));
					}
					else
					{
						Vector vector = array2[num3] - array2[j];
						Vector vector2 = array2[j] - array2[num2];
						array[i][j].PrevNormal = vector2.RotateZ90CCW().Normalize();
						array[i][j].NextNormal = vector.RotateZ90CCW().Normalize();
						if (closed)
						{
							array[i][j].Normal = (array[i][j].NextNormal + array[i][j].PrevNormal).Normalize();
							// Flips all three normals when a probe 1 unit out lands inside any
							// contour, so closed normals point out of the filled area.
							if (PolylineHelper.Contains2D(contours, array2[j] + array[i][j].Normal * 1f, true))
							{
								array[i][j].PrevNormal *= -1f;
								array[i][j].NextNormal *= -1f;
								array[i][j].Normal *= -1f;
							}
						}
						else
						{
							array[i][j].Normal = (array[i][j].NextNormal + array[i][j].PrevNormal).Normalize();
						}
					}
				}
				if (Vector.Equal(array2[0], array2.Last<Vector>(), 0.01f))
				{
					array[i][array2.Length - 1] = array[i][0];
				}
			}
			return array;
		}

		public static bool Contains2D(Vector[][] counour, Vector v, bool closed)
		{
			return PolylineHelper.ContainsX2D(counour, v, closed);
		}

		/// <summary>
		/// Each contour is tested on its own, so a point inside any one counts, even if another
		/// contour encloses it as a hole.
		/// </summary>
		public static bool ContainsSolid2D(Vector[][] counour, Vector v, bool closed)
		{
			foreach (Vector[][] array in from c in counour
			select new Vector[][]
			{
				c
			})
			{
				if (PolylineHelper.ContainsX2D(array, v, closed))
				{
					return true;
				}
			}
			return false;
		}

		public static bool ContainsY2D(Vector[][] counour, Vector v, bool closed)
		{
			List<Vector> list = new List<Vector>();
			PolylineHelper.GetCrossY2D(counour, v.y, closed, list);
			list.Sort((Vector a, Vector b) => a.x.CompareTo(b.x));
			for (int i = 1; i < list.Count; i += 2)
			{
				Vector vector = list[i - 1];
				Vector vector2 = list[i];
				if (v.x >= vector.x && v.x <= vector2.x)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Even-odd test on the vertical line through v: crossings are sorted by y, near-equal
		/// neighbours collapse into one (a vertex shared by two edges), then consecutive pairs form
		/// inside spans, boundaries included.
		/// </summary>
		public static bool ContainsX2D(Vector[][] counour, Vector v, bool closed)
		{
			List<Vector> list = new List<Vector>();
			PolylineHelper.GetCrossX2D(counour, v.x, closed, list);
			list.Sort((Vector a, Vector b) => a.y.CompareTo(b.y));
			// Walks backwards so RemoveAt never shifts an unvisited item.
			for (int i = list.Count - 1; i > 0; i--)
			{
				Vector a2 = list[i - 1];
				Vector b2 = list[i];
				if (Vector.Equal(a2, b2, 1E-08f))
				{
					list.RemoveAt(i);
				}
			}
			for (int j = 1; j < list.Count; j += 2)
			{
				Vector vector = list[j - 1];
				Vector vector2 = list[j];
				if (Vector.Equal(vector, vector2, 1E-08f))
				{
					j--;
				}
				else if (v.y >= vector.y && v.y <= vector2.y)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Edge j joins points j-1 and j; edge 0 is the closing edge from the last point and is
		/// only used when closed. Results are appended, never cleared.
		/// </summary>
		public static bool GetCrossX2D(Vector[][] contours, float x, bool closed, List<Vector> results)
		{
			bool result = false;
			foreach (Vector[] array in contours)
			{
				for (int j = 0; j < array.Length; j++)
				{
					Vector vector = array[j];
					if (closed || j != 0)
					{
						Vector a = (j == 0) ? array.Last<Vector>() : array[j - 1];
						Vector item;
						if (Edge.GetCrossX2D(vector, a, x, out item))
						{
							results.Add(item);
							result = true;
						}
					}
				}
			}
			return result;
		}

		public static bool GetCrossY2D(Vector[][] contours, float y, bool closed, List<Vector> results)
		{
			bool result = false;
			foreach (Vector[] array in contours)
			{
				for (int j = 0; j < array.Length; j++)
				{
					Vector vector = array[j];
					if (closed || j != 0)
					{
						Vector a = (j == 0) ? array.Last<Vector>() : array[j - 1];
						Vector item;
						if (Edge.GetCrossY2D(vector, a, y, out item))
						{
							results.Add(item);
							result = true;
						}
					}
				}
			}
			return result;
		}

		public static bool IsValid(List<Vector> points)
		{
			return points.Count > 1;
		}

		/// <summary>
		/// Fan sum of cross products from points[0]: its magnitude is twice the enclosed area and
		/// its sign gives the winding. With (0,0),(1,0),(1,1),(0,1) it is -2; with fewer than three
		/// points it is 0.
		/// </summary>
		public static float GetOrientationFactor(List<Vector> points)
		{
			if (!PolylineHelper.IsValid(points))
			{
				return 0f;
			}
			Vector a = points[0];
			float num = 0f;
			for (int i = 2; i < points.Count; i++)
			{
				Vector b = points[i];
				Vector vector = points[i - 1] - a;
				num += Vector.CrossProduct(b - a, vector).z;
			}
			return num;
		}

		/// <summary>
		/// Splits the path into runs whose segments are all either along baseDirection (|dot| &gt;
		/// dotFactor) or all not. Each new run starts with the previous run's last point, so runs
		/// share a joint. Closed paths start from the last point so the closing segment comes
		/// first.
		/// </summary>
		public static List<List<Vector>> CreateDotGroups(Vector[] points, float dotFactor, Vector baseDirection, bool closed = false)
		{
			List<List<Vector>> list = new List<List<Vector>>();
			List<Vector> list2 = new List<Vector>
			{
				points[closed ? (points.Length - 1) : 0]
			};
			list.Add(list2);
			bool? flag = null;
			for (int i = closed ? 0 : 1; i < points.Length; i++)
			{
				Vector vector = list2[list2.Count - 1];
				Vector a = points[i] - vector;
				bool flag2 = MathF.Abs(Vector.DotProduct(a.Normalize(), baseDirection)) > dotFactor;
				if (flag == null)
				{
					flag = new bool?(flag2);
				}
				if (flag2 != flag.Value)
				{
					list2 = new List<Vector>
					{
						vector
					};
					list.Add(list2);
					flag = new bool?(flag2);
				}
				list2.Add(points[i]);
			}
			return list;
		}

		/// <summary>
		/// Four vertices per segment: p[i], p[i+1], then both shifted by the averaged normal times
		/// thickness. The orientation sign keeps the shift on the same side of the outline for
		/// either winding. Closed paths give Count segments, open ones Count-1.
		/// </summary>
		public static Vector[] CreateInnerQuads(List<Vector> points, float thickness, bool closed = false)
		{
			if (!PolylineHelper.IsValid(points))
			{
				return new Vector[0];
			}
			int num = (closed ? points.Count : points.Count - 1) * 4;
			Vector[] array = new Vector[num];
			Vector[] array2 = new Vector[points.Count];
			float num2 = (PolylineHelper.GetOrientationFactor(points) > 0f) ? thickness : (-thickness);
			for (int i = 0; i < points.Count; i++)
			{
				Vector vector = points[(i > 0) ? (i - 1) : (closed ? (points.Count - 1) : i)];
				Vector vector2 = points[i];
				Vector vector3 = points[(i < points.Count - 1) ? (i + 1) : (closed ? 0 : i)];
				Vector vector4 = vector2 - vector;
				vector4 = vector4.RotateZ90CW();
				Vector vector5 = vector4.Normalize();
				vector4 = vector3 - vector2;
				vector4 = vector4.RotateZ90CW();
				Vector vector6 = vector4.Normalize();
				array2[i] = (vector5 + vector6).Normalize() * num2;
			}
			for (int j = 0; j < num; j += 4)
			{
				Vector vector7 = points[j / 4];
				Vector vector8 = points[((j / 4 < points.Count - 1) ? (j / 4 + 1) : (closed ? 0 : (j / 4))) % points.Count];
				Vector vector9 = array2[j / 4];
				Vector vector10 = array2[((j / 4 < points.Count - 1) ? (j / 4 + 1) : (closed ? 0 : (j / 4))) % points.Count];
				Vector vector11 = vector7 + vector9;
				Vector vector12 = vector8 + vector10;
				array[j] = vector7;
				array[j + 1] = vector8;
				array[j + 2] = vector12;
				array[j + 3] = vector11;
			}
			return array;
		}

		/// <summary>
		/// Four vertices per segment: outer p[i], outer p[i+1], inner p[i+1], inner p[i]. Thickness
		/// signs flip only for closed paths with negative orientation.
		/// </summary>
		public static Vector[] CreateQuads(List<Vector> points, float innerThickness, float outerThickness, bool closed = false)
		{
			if (!PolylineHelper.IsValid(points))
			{
				return new Vector[0];
			}
			int num = (closed ? points.Count : points.Count - 1) * 4;
			Vector[] array = new Vector[num];
			Vector[] array2 = new Vector[points.Count];
			Vector[] array3 = new Vector[points.Count];
			bool flag = PolylineHelper.GetOrientationFactor(points) < 0f;
			float num2 = (flag && closed) ? (-innerThickness) : innerThickness;
			float num3 = (flag && closed) ? (-outerThickness) : outerThickness;
			float num4 = MathF.Sqrt(2f);
			for (int i = 0; i < points.Count; i++)
			{
				Vector vector = points[(i > 0) ? (i - 1) : (closed ? (points.Count - 1) : i)];
				Vector vector2 = points[i];
				Vector vector3 = points[(i < points.Count - 1) ? (i + 1) : (closed ? 0 : i)];
				Vector vector4 = vector2 - vector;
				vector4 = vector4.RotateZ90CW();
				Vector vector5 = vector4.Normalize();
				vector4 = vector3 - vector2;
				vector4 = vector4.RotateZ90CW();
				Vector vector6 = vector4.Normalize();
				vector4 = vector5 + vector6;
				Vector vector7 = vector4.Normalize();
				float num5 = Vector.DotProduct(vector5, vector6);
				// √2/√(1+cos) is 1/cos of half the turn, so offset edges stay thickness away from
				// both segments. Straight: 1; right angle: about 1.414.
				float num6 = num4 / MathF.Sqrt(1f + num5);
				// At open ends the neighbour is the point itself, so one segment normal is
				// degenerate; the scale is then held at 1, as for repeated points.
				if (Vector.Equal(vector2, vector, 1E-08f) || Vector.Equal(vector2, vector3, 1E-08f))
				{
					num6 = 1f;
				}
				array2[i] = vector7 * num2 * num6;
				array3[i] = vector7 * num3 * num6;
			}
			for (int j = 0; j < num; j += 4)
			{
				Vector vector8 = points[j / 4];
				Vector vector9 = points[((j / 4 < points.Count - 1) ? (j / 4 + 1) : (closed ? 0 : (j / 4))) % points.Count];
				Vector vector10 = array2[j / 4];
				Vector vector11 = array3[j / 4];
				Vector vector12 = array2[((j / 4 < points.Count - 1) ? (j / 4 + 1) : (closed ? 0 : (j / 4))) % points.Count];
				Vector vector13 = array3[((j / 4 < points.Count - 1) ? (j / 4 + 1) : (closed ? 0 : (j / 4))) % points.Count];
				Vector vector14 = vector8 + vector10;
				Vector vector15 = vector9 + vector12;
				array[j] = vector8 + vector11;
				array[j + 1] = vector9 + vector13;
				array[j + 2] = vector15;
				array[j + 3] = vector14;
			}
			return array;
		}

		public static float GetProjectionPercent(Vector[] path, Vector v)
		{
			float num;
			return PolylineHelper.GetProjectionPercent(path, v, out num);
		}

		public static float GetProjectionPercent(Vector[] path, Vector v, out float length)
		{
			int num;
			return PolylineHelper.GetProjectionPercent(path, v, out length, out num);
		}

		/// <summary>
		/// Nearest segment wins, and ties keep the earlier one. Result is arc length to the
		/// projection over total length; length is the total and edgeIndex the segment's start
		/// vertex. For (0,0),(10,0),(10,10) and v=(12,5): (10+5)/20 = 0.75.
		/// </summary>
		public static float GetProjectionPercent(Vector[] path, Vector v, out float length, out int edgeIndex)
		{
			float num = 1E+10f;
			float num2 = 0f;
			int num3 = 0;
			Vector a = Vector.Empty;
			float num4 = 0f;
			for (int i = 1; i < path.Length; i++)
			{
				float num5 = (path[i - 1] - path[i]).GetLength();
				Vector projection = Edge.GetProjection(path[i - 1], path[i], v);
				float num6 = (projection - v).LengthSqr();
				if (num6 < num)
				{
					num = num6;
					num3 = i - 1;
					a = projection;
					num4 = num2;
				}
				num2 += num5;
			}
			length = num2;
			edgeIndex = num3;
			return ((a - path[num3]).GetLength() + num4) / num2;
		}

		public static float GetProjectionPercent(Vector[] path, Vector v, out Vector projPoint)
		{
			float num = 1E+10f;
			float num2 = 0f;
			int num3 = 0;
			Vector a = Vector.Empty;
			float num4 = 0f;
			for (int i = 1; i < path.Length; i++)
			{
				float num5 = (path[i - 1] - path[i]).GetLength();
				Vector projection = Edge.GetProjection(path[i - 1], path[i], v);
				float num6 = (projection - v).LengthSqr();
				if (num6 < num)
				{
					num = num6;
					num3 = i - 1;
					a = projection;
					num4 = num2;
				}
				num2 += num5;
			}
			projPoint = a;
			return ((a - path[num3]).GetLength() + num4) / num2;
		}

		/// <summary>
		/// Cuts r of arc length off each end, placing new end points on the segments where r runs
		/// out. (0,0),(10,0),(20,0) with r=3 gives (3,0),(10,0),(17,0). If r reaches the full
		/// length, the original end points are kept.
		/// </summary>
		public static Vector[] Clamp(Vector[] path, float r)
		{
			int num = 0;
			int num2 = path.Length - 1;
			float num3 = r;
			float num4 = r;
			Vector a = path[num];
			Vector a2 = path[num2];
			for (int i = 1; i < path.Length; i++)
			{
				Vector vector = path[i] - path[i - 1];
				float length = vector.GetLength();
				float num5 = num3 - length;
				if (num5 < 0f)
				{
					num = i - 1;
					a = path[num] + vector.Normalize() * num3;
					break;
				}
				num3 = num5;
			}
			for (int j = path.Length - 2; j >= 0; j--)
			{
				Vector vector2 = path[j] - path[j + 1];
				float length2 = vector2.GetLength();
				float num5 = num4 - length2;
				if (num5 < 0f)
				{
					num2 = j + 1;
					a2 = path[num2] + vector2.Normalize() * num4;
					break;
				}
				num4 = num5;
			}
			Vector[] array = new Vector[num2 - num + 1];
			array[0] = a;
			int k = 1;
			for (int l = num + 1; l < num2; l++)
			{
				array[k++] = path[l];
			}
			array[array.Length - 1] = a2;
			return array;
		}

		/// <summary>
		/// proj is the nearest crossing of the vertical line x=v.x, else the nearer end point.
		/// Returns 1 if proj is the end with smaller x, -1 for the larger-x end, else 0; an empty
		/// path leaves proj untouched and returns 0.
		/// </summary>
		public static int GetProjectionY(Vector[] path, Vector v, float equalEpsilon, ref Vector proj)
		{
			float num = 1E+10f;
			bool flag = false;
			for (int i = 1; i < path.Length; i++)
			{
				Vector vector;
				if (Edge.GetCrossX2D(path[i - 1], path[i], v.x, out vector))
				{
					float num2 = (vector - v).LengthSqr();
					if (num2 < num)
					{
						num = num2;
						proj = vector;
						flag = true;
					}
				}
			}
			if (path.Length != 0)
			{
				if (!flag)
				{
					float num2 = (path.First<Vector>() - v).LengthSqr();
					float num3 = (path.Last<Vector>() - v).LengthSqr();
					if (num2 < num3)
					{
						proj = path.First<Vector>();
					}
					else
					{
						proj = path.Last<Vector>();
					}
				}
				if (path.First<Vector>().x < path.Last<Vector>().x)
				{
					if (Vector.EqualXY(proj, path.First<Vector>(), equalEpsilon))
					{
						return 1;
					}
					if (Vector.EqualXY(proj, path.Last<Vector>(), equalEpsilon))
					{
						return -1;
					}
				}
				else
				{
					if (Vector.EqualXY(proj, path.First<Vector>(), equalEpsilon))
					{
						return -1;
					}
					if (Vector.EqualXY(proj, path.Last<Vector>(), equalEpsilon))
					{
						return 1;
					}
				}
			}
			return 0;
		}

		public static Vector GetProjection(Vector[] path, Vector v)
		{
			int num;
			return PolylineHelper.GetProjection(path, v, out num);
		}

		/// <summary>
		/// index is the end vertex of the nearest segment, unlike edgeIndex above; with fewer than
		/// two points it stays -1 and Vector.Empty is returned.
		/// </summary>
		public static Vector GetProjection(Vector[] path, Vector v, out int index)
		{
			float num = 1E+10f;
			float num2 = 0f;
			Vector result = Vector.Empty;
			index = -1;
			for (int i = 1; i < path.Length; i++)
			{
				float num3 = (path[i - 1] - path[i]).GetLength();
				Vector projection = Edge.GetProjection(path[i - 1], path[i], v);
				float num4 = (projection - v).LengthSqr();
				if (num4 < num)
				{
					num = num4;
					result = projection;
					index = i;
				}
				num2 += num3;
			}
			return result;
		}

		/// <summary>
		/// A null path counts as length 0.
		/// </summary>
		public static float CalcLengthXY(List<Vector> path)
		{
			if (path == null)
			{
				return 0f;
			}
			float num = 0f;
			for (int i = 1; i < path.Count; i++)
			{
				num += (path[i - 1] - path[i]).GetLengthXY();
			}
			return num;
		}

		public static float CalcLengthXY(Vector[] path)
		{
			if (path == null)
			{
				return 0f;
			}
			float num = 0f;
			for (int i = 1; i < path.Length; i++)
			{
				num += (path[i - 1] - path[i]).GetLengthXY();
			}
			return num;
		}

		public static float CalcLength(Vector[] path)
		{
			if (path == null)
			{
				return 0f;
			}
			float num = 0f;
			for (int i = 1; i < path.Length; i++)
			{
				num += (path[i - 1] - path[i]).GetLength();
			}
			return num;
		}
	}
}
