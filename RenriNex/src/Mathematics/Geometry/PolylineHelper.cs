/*
 * Static helpers for 2D polylines and contours, given as Vector arrays with Vector[][] holding
 * several rings. Containment is tested by the even-odd rule on crossings with a vertical or
 * horizontal line through the point, counting every edge of every ring; EdgesXCrosser does the
 * same vertical test through a tree. Vertex normals come from the two adjacent edge normals, and
 * for closed rings they are turned outward by probing containment. The file also builds strip
 * quads around a polyline, projects points onto paths, trims path ends by a distance, sums lengths
 * and groups segments by direction. Several methods take a closed flag that decides whether the
 * last-to-first edge is counted.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace RenriNex.Mathematics.Geometry
{
	public static class PolylineHelper
	{
		/// <summary>
		/// At an open end the missing neighbour is the point itself. For three points and i = 0
		/// with closed false, p0 = points[0] and p2 = points[1].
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
			Vector inDirection = (point - left).Normalize();
			Vector outDirection = (right - point).Normalize();
			// cos is taken between the reversed incoming direction and the outgoing one. The scale
			// 1/sqrt((1−cos)/2) is 1 for a straight run (cos −1) and √2 ≈ 1.414 for a right angle
			// (cos 0).
			float cos = Vector.DotProduct(inDirection * -1f, outDirection);
			float scale = 1f / MathF.Sqrt((1f - cos) / 2f);
			Vector direction = (inDirection + outDirection) * 0.5f;
			return direction.RotateZ90CCW().Normalize() * scale;
		}

		/// <summary>
		/// Probes 0.01 along the right-hand bisector at each interior vertex, leaving out both
		/// ends. If any probe lies inside surface, the caller's array is replaced by a reversed
		/// copy and true is returned. Fewer than three points give false.
		/// </summary>
		public static bool Resort(ref Vector[] contour, Vector[][] surface)
		{
			bool result = false;
			for (int i = 1; i < contour.Length - 1; i++)
			{
				Vector a = contour[i] - contour[i - 1];
				a = a.RotateZ90CW();
				Vector prevNormal = a.Normalize();
				a = contour[i + 1] - contour[i];
				a = a.RotateZ90CW();
				a = prevNormal + a.Normalize();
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

		/// <summary>
		/// Returns a new array; the input is left as it is.
		/// </summary>
		public static Vector[] Revert(this Vector[] contour)
		{
			List<Vector> list = new List<Vector>();
			for (int i = contour.Length - 1; i >= 0; i--)
			{
				list.Add(contour[i]);
			}
			return list.ToArray();
		}


		public static Vector FixNormal(Vector point, Vector n, Vector[][] contours, bool closed)
		{
			// Open paths get n unchanged. For a closed one, n is negated when a probe 0.1 along it
			// falls inside contours.
			if (closed && PolylineHelper.Contains2D(contours, point + n * 0.1f, true))
			{
				return n * -1f;
			}
			return n;
		}

		public static Vector GetNormal(Vector point, Vector direction, Vector[][] contours, bool closed)
		{
			return direction.RotateZ90CCW().Normalize();
		}

		/// <summary>
		/// For closed contours this works as EdgesXCrosser.CreateNormals, but it checks every edge
		/// and probes 1 unit out. For open lines no flipping is done. When the last point repeats
		/// the first, that point is skipped and copied from index 0 at the end.
		/// </summary>
		public static NormalData2D[][] CreateNormals2D(Vector[][] contours, bool closed = true)
		{
			NormalData2D[][] normals = new NormalData2D[contours.Length][];
			for (int i = 0; i < contours.Length; i++)
			{
				Vector[] points = contours[i];
				normals[i] = new NormalData2D[points.Length];
				int pointCount = points.Length;
				if (Vector.Equal(points[0], points.Last<Vector>(), 0.01f))
				{
					pointCount--;
				}
				for (int j = 0; j < pointCount; j++)
				{
					int prev = (j == 0) ? (pointCount - 1) : (j - 1);
					int next = (j == pointCount - 1) ? 0 : (j + 1);
					if (!closed && j == 0)
					{
						Vector segment = points[next] - points[j];
						// An open end has only one adjacent segment, so Normal, PrevNormal and
						// NextNormal are all that segment's counter-clockwise normal.
						normals[i][j].NextNormal = (normals[i][j].PrevNormal = (normals[i][j].Normal = segment.RotateZ90CCW().Normalize()));
					}
					else if (!closed && j == points.Length - 1)
					{
						Vector segment = points[j] - points[prev];
						normals[i][j].NextNormal = (normals[i][j].PrevNormal = (normals[i][j].Normal = segment.RotateZ90CCW().Normalize()));
					}
					else
					{
						Vector toNext = points[next] - points[j];
						Vector fromPrev = points[j] - points[prev];
						normals[i][j].PrevNormal = fromPrev.RotateZ90CCW().Normalize();
						normals[i][j].NextNormal = toNext.RotateZ90CCW().Normalize();
						if (closed)
						{
							normals[i][j].Normal = (normals[i][j].NextNormal + normals[i][j].PrevNormal).Normalize();
							if (PolylineHelper.Contains2D(contours, points[j] + normals[i][j].Normal * 1f, true))
							{
								normals[i][j].PrevNormal *= -1f;
								normals[i][j].NextNormal *= -1f;
								normals[i][j].Normal *= -1f;
							}
						}
						else
						{
							normals[i][j].Normal = (normals[i][j].NextNormal + normals[i][j].PrevNormal).Normalize();
						}
					}
				}
				if (Vector.Equal(points[0], points.Last<Vector>(), 0.01f))
				{
					normals[i][points.Length - 1] = normals[i][0];
				}
			}
			return normals;
		}

		public static bool Contains2D(Vector[][] counour, Vector v, bool closed)
		{
			return PolylineHelper.ContainsX2D(counour, v, closed);
		}

		/// <summary>
		/// Each ring is tested alone, so a point inside an outer ring counts even when it also lies
		/// within an inner ring.
		/// </summary>
		public static bool ContainsSolid2D(Vector[][] counour, Vector v, bool closed)
		{
			foreach (Vector[][] contour in from c in counour
			select new Vector[][]
			{
				c
			})
			{
				if (PolylineHelper.ContainsX2D(contour, v, closed))
				{
					return true;
				}
			}
			return false;
		}

		public static bool ContainsY2D(Vector[][] counour, Vector v, bool closed)
		{
			List<Vector> crosses = new List<Vector>();
			PolylineHelper.GetCrossY2D(counour, v.y, closed, crosses);
			// Sorted by x and paired like ContainsX2D, but near-equal crossings are not merged
			// first.
			crosses.Sort((Vector a, Vector b) => a.x.CompareTo(b.x));
			for (int i = 1; i < crosses.Count; i += 2)
			{
				Vector left = crosses[i - 1];
				Vector right = crosses[i];
				if (v.x >= left.x && v.x <= right.x)
				{
					return true;
				}
			}
			return false;
		}

		public static bool ContainsX2D(Vector[][] counour, Vector v, bool closed)
		{
			List<Vector> crosses = new List<Vector>();
			PolylineHelper.GetCrossX2D(counour, v.x, closed, crosses);
			crosses.Sort((Vector a, Vector b) => a.y.CompareTo(b.y));
			// Walks backwards so RemoveAt leaves unvisited indices in place. Duplicates come from
			// a vertex shared by two edges.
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
				// A zero-length pair shifts the pairing by one: after j-- and j += 2, the next
				// pair starts at this pair's top.
				if (Vector.Equal(bottom, top, 1E-08f))
				{
					j--;
				}
				else if (v.y >= bottom.y && v.y <= top.y)
				{
					return true;
				}
			}
			return false;
		}

		public static bool GetCrossX2D(Vector[][] contours, float x, bool closed, List<Vector> results)
		{
			bool result = false;
			foreach (Vector[] contour in contours)
			{
				for (int j = 0; j < contour.Length; j++)
				{
					Vector point = contour[j];
					// With closed false, the last-to-first edge (checked at j = 0) is left out.
					if (closed || j != 0)
					{
						Vector a = (j == 0) ? contour.Last<Vector>() : contour[j - 1];
						Vector cross;
						if (Edge.GetCrossX2D(point, a, x, out cross))
						{
							results.Add(cross);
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
			foreach (Vector[] contour in contours)
			{
				for (int j = 0; j < contour.Length; j++)
				{
					Vector point = contour[j];
					if (closed || j != 0)
					{
						Vector a = (j == 0) ? contour.Last<Vector>() : contour[j - 1];
						Vector cross;
						if (Edge.GetCrossY2D(point, a, y, out cross))
						{
							results.Add(cross);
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
		/// Fans triangles from points[0] and sums the z of their cross products, giving twice the
		/// signed area (magnitude 2 for a unit square). The sign depends on winding. Fewer than
		/// three points give 0.
		/// </summary>
		public static float GetOrientationFactor(List<Vector> points)
		{
			if (!PolylineHelper.IsValid(points))
			{
				return 0f;
			}
			Vector a = points[0];
			float sum = 0f;
			for (int i = 2; i < points.Count; i++)
			{
				Vector b = points[i];
				Vector previous = points[i - 1] - a;
				sum += Vector.CrossProduct(b - a, previous).z;
			}
			return sum;
		}

		/// <summary>
		/// Splits the path into runs whose segments are either all along baseDirection (|dot| &gt;
		/// dotFactor) or all not, and each new run repeats the point where the change happened.
		/// With base (1,0) and dotFactor 0.9, (0,0),(5,0),(5,5),(10,5) gives three two-point
		/// groups. When closed, the last point starts the first group, so the closing segment is
		/// tested first.
		/// </summary>
		public static List<List<Vector>> CreateDotGroups(Vector[] points, float dotFactor, Vector baseDirection, bool closed = false)
		{
			List<List<Vector>> groups = new List<List<Vector>>();
			List<Vector> group = new List<Vector>
			{
				points[closed ? (points.Length - 1) : 0]
			};
			groups.Add(group);
			bool? alongBase = null;
			for (int i = closed ? 0 : 1; i < points.Length; i++)
			{
				Vector last = group[group.Count - 1];
				Vector a = points[i] - last;
				bool segmentAlongBase = MathF.Abs(Vector.DotProduct(a.Normalize(), baseDirection)) > dotFactor;
				if (alongBase == null)
				{
					alongBase = segmentAlongBase;
				}
				if (segmentAlongBase != alongBase.Value)
				{
					group = new List<Vector>
					{
						last
					};
					groups.Add(group);
					alongBase = segmentAlongBase;
				}
				group.Add(points[i]);
			}
			return groups;
		}

		public static Vector[] CreateInnerQuads(List<Vector> points, float thickness, bool closed = false)
		{
			if (!PolylineHelper.IsValid(points))
			{
				return new Vector[0];
			}
			// Four vertices per segment: n segments when closed, n − 1 when open, so three open
			// points give 8.
			int vertexCount = (closed ? points.Count : points.Count - 1) * 4;
			Vector[] quads = new Vector[vertexCount];
			Vector[] offsets = new Vector[points.Count];
			float signedThickness = (PolylineHelper.GetOrientationFactor(points) > 0f) ? thickness : (-thickness);
			for (int i = 0; i < points.Count; i++)
			{
				Vector prev = points[(i > 0) ? (i - 1) : (closed ? (points.Count - 1) : i)];
				Vector point = points[i];
				Vector next = points[(i < points.Count - 1) ? (i + 1) : (closed ? 0 : i)];
				Vector edgeNormal = point - prev;
				edgeNormal = edgeNormal.RotateZ90CW();
				Vector prevNormal = edgeNormal.Normalize();
				edgeNormal = next - point;
				edgeNormal = edgeNormal.RotateZ90CW();
				Vector nextNormal = edgeNormal.Normalize();
				// The offset is the unit bisector of the two right-hand normals times thickness,
				// without the miter scaling CreateQuads uses, so corners come out thinner than
				// thickness.
				offsets[i] = (prevNormal + nextNormal).Normalize() * signedThickness;
			}
			for (int j = 0; j < vertexCount; j += 4)
			{
				Vector start = points[j / 4];
				// Past the last point, an open path repeats its own index, and a closed path wraps
				// to 0 for the closing segment.
				Vector end = points[((j / 4 < points.Count - 1) ? (j / 4 + 1) : (closed ? 0 : (j / 4))) % points.Count];
				Vector startOffset = offsets[j / 4];
				Vector endOffset = offsets[((j / 4 < points.Count - 1) ? (j / 4 + 1) : (closed ? 0 : (j / 4))) % points.Count];
				Vector startInner = start + startOffset;
				Vector endInner = end + endOffset;
				quads[j] = start;
				quads[j + 1] = end;
				quads[j + 2] = endInner;
				quads[j + 3] = startInner;
			}
			return quads;
		}

		public static Vector[] CreateQuads(List<Vector> points, float innerThickness, float outerThickness, bool closed = false)
		{
			if (!PolylineHelper.IsValid(points))
			{
				return new Vector[0];
			}
			int vertexCount = (closed ? points.Count : points.Count - 1) * 4;
			Vector[] quads = new Vector[vertexCount];
			Vector[] innerOffsets = new Vector[points.Count];
			Vector[] outerOffsets = new Vector[points.Count];
			bool negative = PolylineHelper.GetOrientationFactor(points) < 0f;
			// Thicknesses are negated only for closed paths with negative orientation, so open
			// strips always use the given signs.
			float inner = (negative && closed) ? (-innerThickness) : innerThickness;
			float outer = (negative && closed) ? (-outerThickness) : outerThickness;
			float sqrt2 = MathF.Sqrt(2f);
			for (int i = 0; i < points.Count; i++)
			{
				Vector prev = points[(i > 0) ? (i - 1) : (closed ? (points.Count - 1) : i)];
				Vector point = points[i];
				Vector next = points[(i < points.Count - 1) ? (i + 1) : (closed ? 0 : i)];
				Vector edgeNormal = point - prev;
				edgeNormal = edgeNormal.RotateZ90CW();
				Vector prevNormal = edgeNormal.Normalize();
				edgeNormal = next - point;
				edgeNormal = edgeNormal.RotateZ90CW();
				Vector nextNormal = edgeNormal.Normalize();
				edgeNormal = prevNormal + nextNormal;
				Vector normal = edgeNormal.Normalize();
				float cos = Vector.DotProduct(prevNormal, nextNormal);
				// √2/√(1+cos) equals 1/cos(half the turn). It is 1 for a straight run and √2 at a
				// right angle, keeping each offset edge at the full thickness from both segments.
				float scale = sqrt2 / MathF.Sqrt(1f + cos);
				// At open ends a neighbour is the point itself, so the miter scale is reset to 1.
				if (Vector.Equal(point, prev, 1E-08f) || Vector.Equal(point, next, 1E-08f))
				{
					scale = 1f;
				}
				innerOffsets[i] = normal * inner * scale;
				outerOffsets[i] = normal * outer * scale;
			}
			for (int j = 0; j < vertexCount; j += 4)
			{
				Vector start = points[j / 4];
				Vector end = points[((j / 4 < points.Count - 1) ? (j / 4 + 1) : (closed ? 0 : (j / 4))) % points.Count];
				Vector startInner = innerOffsets[j / 4];
				Vector startOuter = outerOffsets[j / 4];
				Vector endInner = innerOffsets[((j / 4 < points.Count - 1) ? (j / 4 + 1) : (closed ? 0 : (j / 4))) % points.Count];
				Vector endOuter = outerOffsets[((j / 4 < points.Count - 1) ? (j / 4 + 1) : (closed ? 0 : (j / 4))) % points.Count];
				Vector startInnerPoint = start + startInner;
				Vector endInnerPoint = end + endInner;
				// Vertex order per quad is outer start, outer end, inner end, inner start.
				quads[j] = start + startOuter;
				quads[j + 1] = end + endOuter;
				quads[j + 2] = endInnerPoint;
				quads[j + 3] = startInnerPoint;
			}
			return quads;
		}

		public static float GetProjectionPercent(Vector[] path, Vector v)
		{
			float length;
			return PolylineHelper.GetProjectionPercent(path, v, out length);
		}

		public static float GetProjectionPercent(Vector[] path, Vector v, out float length)
		{
			int edgeIndex;
			return PolylineHelper.GetProjectionPercent(path, v, out length, out edgeIndex);
		}

		/// <summary>
		/// Picks the segment whose projection of v is nearest; ties keep the earlier one. It
		/// returns the path length up to that projection over the total. For (0,0),(10,0),(10,10)
		/// and v = (12,5), segment 1 wins at (10,5), giving (10 + 5)/20 = 0.75. edgeIndex is the
		/// segment's start index.
		/// </summary>
		public static float GetProjectionPercent(Vector[] path, Vector v, out float length, out int edgeIndex)
		{
			float nearestDistanceSqr = 1E+10f;
			float totalLength = 0f;
			int nearestEdge = 0;
			Vector a = Vector.Empty;
			float lengthBefore = 0f;
			for (int i = 1; i < path.Length; i++)
			{
				float segmentLength = (path[i - 1] - path[i]).GetLength();
				Vector projection = Edge.GetProjection(path[i - 1], path[i], v);
				float distanceSqr = (projection - v).LengthSqr();
				if (distanceSqr < nearestDistanceSqr)
				{
					nearestDistanceSqr = distanceSqr;
					nearestEdge = i - 1;
					a = projection;
					lengthBefore = totalLength;
				}
				totalLength += segmentLength;
			}
			length = totalLength;
			edgeIndex = nearestEdge;
			return ((a - path[nearestEdge]).GetLength() + lengthBefore) / totalLength;
		}

		/// <summary>
		/// Same search as above, but it hands back the projected point instead of the length and
		/// segment.
		/// </summary>
		public static float GetProjectionPercent(Vector[] path, Vector v, out Vector projPoint)
		{
			float nearestDistanceSqr = 1E+10f;
			float totalLength = 0f;
			int nearestEdge = 0;
			Vector a = Vector.Empty;
			float lengthBefore = 0f;
			for (int i = 1; i < path.Length; i++)
			{
				float segmentLength = (path[i - 1] - path[i]).GetLength();
				Vector projection = Edge.GetProjection(path[i - 1], path[i], v);
				float distanceSqr = (projection - v).LengthSqr();
				if (distanceSqr < nearestDistanceSqr)
				{
					nearestDistanceSqr = distanceSqr;
					nearestEdge = i - 1;
					a = projection;
					lengthBefore = totalLength;
				}
				totalLength += segmentLength;
			}
			projPoint = a;
			return ((a - path[nearestEdge]).GetLength() + lengthBefore) / totalLength;
		}

		/// <summary>
		/// Cuts distance r off both ends along the path. (0,0),(10,0),(10,10) with r = 2 gives
		/// (2,0),(10,0),(10,8). If r reaches the whole length, that end's loop never breaks and the
		/// original endpoint is kept.
		/// </summary>
		public static Vector[] Clamp(Vector[] path, float r)
		{
			int first = 0;
			int last = path.Length - 1;
			float restStart = r;
			float restEnd = r;
			Vector a = path[first];
			Vector a2 = path[last];
			for (int i = 1; i < path.Length; i++)
			{
				Vector segment = path[i] - path[i - 1];
				float length = segment.GetLength();
				float rest = restStart - length;
				if (rest < 0f)
				{
					first = i - 1;
					a = path[first] + segment.Normalize() * restStart;
					break;
				}
				restStart = rest;
			}
			for (int j = path.Length - 2; j >= 0; j--)
			{
				Vector segment = path[j] - path[j + 1];
				float length = segment.GetLength();
				float rest = restEnd - length;
				if (rest < 0f)
				{
					last = j + 1;
					a2 = path[last] + segment.Normalize() * restEnd;
					break;
				}
				restEnd = rest;
			}
			Vector[] clamped = new Vector[last - first + 1];
			clamped[0] = a;
			int k = 1;
			for (int l = first + 1; l < last; l++)
			{
				clamped[k++] = path[l];
			}
			clamped[clamped.Length - 1] = a2;
			return clamped;
		}

		/// <summary>
		/// Picks the crossing of the vertical line at v.x with the path that lies nearest v, or
		/// else the nearer endpoint, and writes it to proj. It returns 1 when proj is the endpoint
		/// with smaller x, −1 for the other endpoint (first counts as −1 when the two x values are
		/// equal), and otherwise 0. An empty path leaves proj untouched and gives 0.
		/// </summary>
		public static int GetProjectionY(Vector[] path, Vector v, float equalEpsilon, ref Vector proj)
		{
			float nearestDistanceSqr = 1E+10f;
			bool found = false;
			for (int i = 1; i < path.Length; i++)
			{
				Vector cross;
				if (Edge.GetCrossX2D(path[i - 1], path[i], v.x, out cross))
				{
					float distanceSqr = (cross - v).LengthSqr();
					if (distanceSqr < nearestDistanceSqr)
					{
						nearestDistanceSqr = distanceSqr;
						proj = cross;
						found = true;
					}
				}
			}
			if (path.Length != 0)
			{
				if (!found)
				{
					float firstDistanceSqr = (path.First<Vector>() - v).LengthSqr();
					float lastDistanceSqr = (path.Last<Vector>() - v).LengthSqr();
					if (firstDistanceSqr < lastDistanceSqr)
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
			int index;
			return PolylineHelper.GetProjection(path, v, out index);
		}

		/// <summary>
		/// index is the end index of the nearest segment, one past the edgeIndex of
		/// GetProjectionPercent. It is −1, with Vector.Empty returned, when the path has fewer than
		/// two points.
		/// </summary>
		public static Vector GetProjection(Vector[] path, Vector v, out int index)
		{
			float nearestDistanceSqr = 1E+10f;
			float totalLength = 0f;
			Vector result = Vector.Empty;
			index = -1;
			for (int i = 1; i < path.Length; i++)
			{
				float segmentLength = (path[i - 1] - path[i]).GetLength();
				Vector projection = Edge.GetProjection(path[i - 1], path[i], v);
				float distanceSqr = (projection - v).LengthSqr();
				if (distanceSqr < nearestDistanceSqr)
				{
					nearestDistanceSqr = distanceSqr;
					result = projection;
					index = i;
				}
				totalLength += segmentLength;
			}
			return result;
		}

		/// <summary>
		/// Null or single-point paths give 0. Each segment adds its GetLengthXY.
		/// </summary>
		public static float CalcLengthXY(List<Vector> path)
		{
			if (path == null)
			{
				return 0f;
			}
			float length = 0f;
			for (int i = 1; i < path.Count; i++)
			{
				length += (path[i - 1] - path[i]).GetLengthXY();
			}
			return length;
		}

		public static float CalcLengthXY(Vector[] path)
		{
			if (path == null)
			{
				return 0f;
			}
			float length = 0f;
			for (int i = 1; i < path.Length; i++)
			{
				length += (path[i - 1] - path[i]).GetLengthXY();
			}
			return length;
		}

		/// <summary>
		/// Same as CalcLengthXY, but it sums full GetLength values.
		/// </summary>
		public static float CalcLength(Vector[] path)
		{
			if (path == null)
			{
				return 0f;
			}
			float length = 0f;
			for (int i = 1; i < path.Length; i++)
			{
				length += (path[i - 1] - path[i]).GetLength();
			}
			return length;
		}
	}
}
