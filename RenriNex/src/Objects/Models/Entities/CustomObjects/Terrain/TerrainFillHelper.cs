/*
 * Turns terrain contours into quad meshes, many with collision polygons, for platforms, rails,
 * pipes and surface fills. The platform, stripe-based pipe and surface builders share one
 * pipeline: split each contour into stripes of one surface type, replace each stripe's end points
 * with points pushed out and in by cap sizes, rebuild a spline, resample it near tile width, take
 * a normal per sample, extrude a quad per span, then add cap or corner quads. Those passes index a
 * shared splines list by stripe order and change the stripe objects kept in CalcData. The
 * smooth-pipe builder instead walks each contour corner by corner into paired nodes, and the rails
 * builder tiles straight edges.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RenriNex.Engine.Graphics.Batcher;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Platform.Rendering;
using RenriNex.Utilities;

namespace RenriNex.Objects.Models.Entities.CustomObjects.Terrain
{
	/// <summary>
	/// The class has no static fields, so nothing carries over between calls; each Create method
	/// builds a fresh result and mesh list and can be called in any order.
	/// </summary>
	public static class TerrainFillHelper
	{
		/// <summary>
		/// Every stripe is typed Top here, so each contour becomes one stripe. Four passes follow
		/// over the stripes: extend and sample, set Revert and rebuild splines, emit tile quads
		/// with collision polygons, and emit the two end caps. The passes share the splines list by
		/// position, so the stripes must be visited in the same order each time.
		/// </summary>
		public static TerrainPlatformsResult CreatePlatformsMeshes(TerrainPlatformsParameters parameters)
		{
			// Bounds collects the minimum over every point of every contour, and the loop then
			// sets each point's z to that minimum, writing into the caller's arrays so the input
			// comes back flattened.
			var bounds = new Bounds();
			bounds.Test(parameters.ContoursSourcePoints);

			foreach (var points in parameters.ContoursSourcePoints)
				for (var i = 0; i < points.Length; i++)
					points[i].z = bounds.Min.z;

			var result = new TerrainPlatformsResult();

			var countours = parameters.ContoursSourcePoints;

			result.CalcData.SourceCountours = countours;

			var crosser = new EdgesXCrosser(countours);
			result.CalcData.NormalsData = PolylineHelper.CreateNormals2D(countours);
			result.CalcData.StripeData = new List<TerrainSurfaceStripeData>[countours.Length];

			// Splits contour c into stripes of one surface type. The type is fixed to Top, so the
			// change branch never runs and the single stripe collects all points of the contour in
			// order.
			for (var c = 0; c < countours.Length; c++)
			{
				var normals = result.CalcData.NormalsData[c];
				var stripe = new TerrainSurfaceStripeData();

				var stripeData = result.CalcData.StripeData[c] = new List<TerrainSurfaceStripeData>();
				for (var p = 0; p < countours[c].Length; p++)
				{
					var n = normals[p];
					var t = TerrainSurfaceType.Top;

					if (stripe.SurfaceType == TerrainSurfaceType.None)
						stripe.SurfaceType = t;

					if (stripe.SurfaceType != t)
					{
						stripe.Points.Add(countours[c][p]);
						stripeData.Add(stripe);

						stripe = new TerrainSurfaceStripeData
						{
							SurfaceType = t,
						};
					}

					stripe.Points.Add(countours[c][p]);
				}

				// Nothing in this method adds to Distances, so this keeps the last stripe unless
				// its list already holds exactly one entry.
				if (stripe.Distances.Count != 1)
					stripeData.Add(stripe);
			}

			var meshes = new List<PlatformMeshData>();

			var calcData = new List<Vector[]>();
			var splines = new List<SplineGeometry>();
			var sourceSplines = new List<SplineGeometry>();

			var capLeftType = PlatformMeshType.CapLeft;
			var capRightType = PlatformMeshType.CapRight;
			var tileType = PlatformMeshType.Tile;

			// Cap sizes and pivots set how far each stripe end is pushed outward and inward below;
			// the tile size sets both the sampling step and the quad height.
			var capLeftSize = parameters.GetMeshSize(capLeftType);
			var capLeftPivot = parameters.GetMeshPivot(capLeftType);
			var tileSize = parameters.GetMeshSize(tileType);
			var tilePivot = parameters.GetMeshPivot(tileType);
			var capRightSize = parameters.GetMeshSize(capRightType);
			var capRightPivot = parameters.GetMeshPivot(capRightType);

			foreach (var contour in result.CalcData.StripeData)
			{
				var contourPoints = new List<Vector>();

				foreach (var stripe in contour)
				{
					// Spline of the stripe's points before they are extended, stored in
					// CalcData.SplinesSpurces; the mesh passes below do not read it.
					var sourceStripeSpline = new SplineGeometry(stripe.Points, 0);
					sourceSplines.Add(sourceStripeSpline);

					var start = stripe.Points[0];

					stripe.StartPoint = start;
					stripe.EndPoint = stripe.Points[stripe.Points.Count - 1];

					// Both vectors point into the stripe: from the first point to the second, and
					// from the last point to the one before it. The stripe therefore needs at
					// least two points here.
					var offsetStartVector = stripe.Points[1] - stripe.Points[0];
					var offsetEndVector = stripe.Points[stripe.Points.Count - 2] - stripe.Points[stripe.Points.Count - 1];

					var startDirection = offsetStartVector.Normalize();
					startDirection.z = 0;
					var endDirection = offsetEndVector.Normalize();
					endDirection.z = 0;

					// The first point gives way to p, capLeftPivot.x outside the stripe, and p1,
					// capLeftSize.x - capLeftPivot.x inside it; the last point gives way to p2
					// inside and p3 outside using the right cap values. Example: size 32 and pivot
					// 8 put p 8 units out and p1 24 units in.
					var p = stripe.Points[0] - startDirection * capLeftPivot.x;
					var p1 = stripe.Points[0] + startDirection * (capLeftSize.x - capLeftPivot.x);
					var p2 = stripe.Points[stripe.Points.Count - 1] + endDirection * capRightPivot.x;
					var p3 = stripe.Points[stripe.Points.Count - 1] - endDirection * (capRightSize.x - capRightPivot.x);

					stripe.Points.RemoveAt(stripe.Points.Count - 1);
					stripe.Points.RemoveAt(0);

					// Inserting p1 before p leaves the order p, p1, interior points, p2, p3, so
					// spline distance index 1 is p1 and index Count-2 is p2.
					stripe.Points.Insert(0, p1);
					stripe.Points.Insert(0, p);
					stripe.Points.Add(p2);
					stripe.Points.Add(p3);

					var stripeSpline = new SplineGeometry(stripe.Points, 0);
					splines.Add(stripeSpline);

					// Samples the spline from p1 to p2 every length/count units, after the
					// original start point, for CalcData.SplineContours. Example: length 100 and
					// tile width 32 give count round(3.125) = 3 and a step of about 33.3. When
					// count rounds to 0 the step becomes infinite or NaN and only the sample at p0
					// is taken.
					var points = new List<Vector> { start };
					var p0 = stripeSpline.BasicPointsDistances[1];
					var b0 = stripeSpline.BasicPointsDistances[stripeSpline.BasicPointsDistances.Count - 2];

					var length = b0 - p0;
					var count = (int)MathF.Round(length / tileSize.x);
					var distStep = length / count;
					for (float d = p0; d <= b0; d += distStep)
						points.Add(stripeSpline.GetPointByDist(d));

					var arr2 = points.ToArray();
					contourPoints.AddRange(arr2);
				}

				calcData.Add(contourPoints.ToArray());
			}

			// Revert is set when the stripe runs against the reading direction of its type:
			// decreasing x for Top, increasing x for Bottom, decreasing y for Left, increasing y
			// for Right. The spline at the same index is rebuilt from the same extended points in
			// their original order.
			var stripeCounter = 0;
			foreach (var contour in result.CalcData.StripeData)
			{
				foreach (var stripe in contour)
				{
					var contourPoints = stripe.Points.ToArray();
					switch (stripe.SurfaceType)
					{
						case TerrainSurfaceType.Top:
							stripe.Revert = contourPoints.Last().x < contourPoints.First().x;
							break;
						case TerrainSurfaceType.Bottom:
							stripe.Revert = contourPoints.Last().x > contourPoints.First().x;
							break;
						case TerrainSurfaceType.Left:
							stripe.Revert = contourPoints.Last().y < contourPoints.First().y;
							break;
						case TerrainSurfaceType.Right:
							stripe.Revert = contourPoints.Last().y > contourPoints.First().y;
							break;
					}

					splines[stripeCounter] = new SplineGeometry(contourPoints.ToList(), 0);
					stripeCounter++;
				}
			}

			stripeCounter = 0;
			result.CalcData.Splines = splines;
			result.CalcData.SplinesSpurces = sourceSplines;
			result.CalcData.SplineContours = calcData.ToArray();

			// Emits tile quads along each stripe: resamples the spline between p1 and p2 at close
			// to tile-width spacing, builds a normal at each sample and extrudes one quad per pair
			// of neighbouring samples.
			foreach (var contour in result.CalcData.StripeData)
			{
				foreach (var stripe in contour)
				{
					var stripeSpline = splines[stripeCounter];

					// Dropping the first and last spline distances discards the outer points p and
					// p3, leaving the distances from p1 through p2.
					var distances = stripeSpline.BasicPointsDistances.ToList();
					distances.RemoveAt(0);
					distances.RemoveAt(distances.Count - 1);

					var distancesArray = distances.ToArray();
					var totalContourDistance = 0f;
					// Sums the gaps between the kept distances; a gap that is not positive is
					// taken as wrapping past the spline end, and the length left to the end is
					// added in its place.
					for (var i = 1; i < distancesArray.Length; i++)
					{
						var d = distancesArray[i] - distancesArray[i - 1];
						totalContourDistance += d > 0
							? d
							: stripeSpline.BasicPointsDistances.Last() - distancesArray[i - 1];
					}

					// Subtracting 0.001 places the last sample just short of the end of the
					// measured span rather than on it.
					totalContourDistance -= 0.001f;

					// Example: a span of 96 with tile width 32 gives 3 spans, a step of about 32
					// and 4 sample points. A span under half a tile rounds to 0 spans and leaves a
					// single point, for which the quad loop does not run.
					var meshSpans = (int)MathF.Round(totalContourDistance / tileSize.x);
					var meshStep = totalContourDistance / meshSpans;
					meshSpans += 1;

					var points = new Vector[meshSpans];

					var d1 = distancesArray.First();
					for (var i = 0; i < meshSpans; i++)
					{
						// The modulo wraps a distance that passes the spline's total length back
						// to its start.
						d1 %= stripeSpline.BasicPointsDistances.Last();
						points[i] = stripeSpline.GetPointByDist(d1);
						d1 += meshStep;
					}

					// The end normals come from the segment between the stripe's original start or
					// end point and the nearest sample, rotated 90 degrees counter-clockwise; the
					// interior normals come from PolylineHelper over the sampled points.
					var normals = new Vector[points.Length];
					var pointsNormals = PolylineHelper.CreateNormals2D(new[] { points });

					var edge = points[0] - stripe.StartPoint;
					edge = edge.Normalize();
					normals[0] = edge.RotateZ90CCW();

					edge = stripe.EndPoint - points[points.Length - 1];
					edge = edge.Normalize();
					normals[normals.Length - 1] = edge.RotateZ90CCW();

					for (var i = 1; i < points.Length - 1; i++)
						normals[i] = pointsNormals[0][i].Normal;

					// With FlipReversed, stripes marked Revert have every normal negated, which
					// swaps the top and bottom sides of their quads.
					if (stripe.Revert && parameters.FlipReversed)
					{
						for (var i = 0; i < normals.Length; i++)
							normals[i] = normals[i].Inverse();
					}

					for (var i = 0; i < points.Length - 1; i++)
					{
						// Each quad reaches tilePivot.y along the normal and tileSize.y -
						// tilePivot.y against it, so its height is tileSize.y with the pivot on
						// the sampled line. Example: size 32 and pivot 12 give 12 above and 20
						// below.
						var top = tilePivot.y;
						var bottom = tileSize.y - tilePivot.y;

						var xy0 = points[i] + normals[i] * top;
						var xy1 = points[i + 1] + normals[i + 1] * top;
						var xy1_1 = points[i + 1] - normals[i + 1] * bottom;
						var xy0_1 = points[i] - normals[i] * bottom;

						// These four corners run from the sampled line to a fixed 8 units against
						// the normal, whatever the tile size, and become the collision polygon.
						var xy00 = points[i] + normals[i] * 0;
						var xy10 = points[i + 1] + normals[i + 1] * 0;
						var xy10_1 = points[i + 1] - normals[i + 1] * 8;
						var xy00_1 = points[i] - normals[i] * 8;

						var platformMeshData = new PlatformMeshData
						{
							Vertices = new[]
							{
								new RenderVertexModel(xy0, uint.MaxValue, 0, 0),
								new RenderVertexModel(xy1, uint.MaxValue, 1, 0),
								new RenderVertexModel(xy1_1, uint.MaxValue, 1, 1),
								new RenderVertexModel(xy0_1, uint.MaxValue, 0, 1),
							},
							Indices = MeshSpriteBase.QuadIndices,
						};

						// Chooses the split diagonal: t0 and t1 split along vertices 0-2, t00 and
						// t10 along 1-3. When the 0-2 split gives less even triangle areas than
						// the 1-3 split, the indices switch to the 1-3 split; otherwise
						// QuadIndices is kept.
						var t0 = new Triangle(xy0, xy1, xy1_1);
						var t1 = new Triangle(xy0, xy1_1, xy0_1);
						var t00 = new Triangle(xy0, xy1, xy0_1);
						var t10 = new Triangle(xy1, xy1_1, xy0_1);

						var s0 = t0.Square();
						var s1 = t1.Square();
						var s00 = t00.Square();
						var s10 = t10.Square();

						if (MathF.Abs(s0 - s1) > MathF.Abs(s00 - s10))
						{
							platformMeshData.Indices = new ushort[] { 0, 1, 3, 1, 2, 3 };
						}

						// Bottom stripes reuse the positions but mirror both texture axes. Since
						// every stripe in this method is Top, only the Top branch is reached from
						// here.
						switch (stripe.SurfaceType)
						{
							case TerrainSurfaceType.Top:
								platformMeshData.MeshType = PlatformMeshType.Tile;
								break;
							case TerrainSurfaceType.Bottom:
								platformMeshData.Vertices = new[]
								{
									new RenderVertexModel(xy0, uint.MaxValue, 1, 1),
									new RenderVertexModel(xy1, uint.MaxValue, 0, 1),
									new RenderVertexModel(xy1_1, uint.MaxValue, 0, 0),
									new RenderVertexModel(xy0_1, uint.MaxValue, 1, 0),
								};
								platformMeshData.MeshType = PlatformMeshType.Tile;
								break;
						}

						platformMeshData.Bodies = new MeshBody[]
						{
							new MeshBodyPolygon
							{
								Points = new[]
								{
									xy00,
									xy10,
									xy10_1,
									xy00_1,
								},
							},
						};

						meshes.Add(platformMeshData);
					}

					stripeCounter++;
				}
			}

			// Adds two end caps per contour, one at the first stripe's start and one at the last
			// stripe's end, each moved 0.1 toward negative z from the stripe point.
			foreach (var contour in result.CalcData.StripeData)
			{
				var firstStripe = contour.First();
				var start = firstStripe.StartPoint + new Vector(0, 0, 0);

				// Left cap extents: capLeftPivot.x behind the start along the stripe and the rest
				// ahead of it; capLeftPivot.y along the normal and the rest against it.
				var left = capLeftPivot.x;
				var right = capLeftSize.x - capLeftPivot.x;
				var top = capLeftPivot.y;
				var bottom = capLeftSize.y - capLeftPivot.y;

				// After the extension Points[1] - Points[0] is p1 - p, so this follows the
				// stripe's starting direction.
				var direction = firstStripe.Points[1] - firstStripe.Points[0];
				direction.z = 0;
				direction = direction.Normalize();
				var normal = direction.RotateZ90CCW();
				normal.z = 0;
				// The cap normal is flipped under the same rule as the tile normals, so caps and
				// tiles face the same side.
				if (firstStripe.Revert && parameters.FlipReversed)
					normal = normal.Inverse();

				start.z += -0.1f;

				var xy0 = start + direction * -left + normal * -bottom;
				var xy1 = start + direction * -left + normal * top;
				var xy1_1 = start + direction * right + normal * top;
				var xy0_1 = start + direction * right + normal * -bottom;

				// The collision polygon covers only the part of the cap ahead of the start point,
				// from the line to 8 units against the normal.
				var body0 = start + direction * 0 + normal * -8;
				var body1 = start + direction * 0 + normal * 0;
				var body2 = start + direction * right + normal * 0;
				var body3 = start + direction * right + normal * -8;

				var platformMeshData2 = new PlatformMeshData
				{
					Vertices = new[]
					{
						new RenderVertexModel(xy0, uint.MaxValue, 0, 1),
						new RenderVertexModel(xy1, uint.MaxValue, 0, 0),
						new RenderVertexModel(xy1_1, uint.MaxValue, 1, 0),
						new RenderVertexModel(xy0_1, uint.MaxValue, 1, 1),
					},
					Indices = MeshSpriteBase.QuadIndices,
				};

				// A Top first stripe is tagged CapRight and a Bottom one CapLeft; any other type
				// leaves MeshType at its initial value, and the cap is added only when that is not
				// None.
				switch (firstStripe.SurfaceType)
				{
					case TerrainSurfaceType.Top:
						platformMeshData2.MeshType = PlatformMeshType.CapRight;
						break;
					case TerrainSurfaceType.Bottom:
						platformMeshData2.MeshType = PlatformMeshType.CapLeft;
						break;
				}

				if (platformMeshData2.MeshType != PlatformMeshType.None)
				{
					platformMeshData2.Bodies = new MeshBody[]
					{
						new MeshBodyPolygon
						{
							Points = new[] { body0, body1, body2, body3 },
						},
					};
					meshes.Add(platformMeshData2);
				}

				// Right cap extents come from capRightSize and capRightPivot; direction2 runs from
				// p2 to p3, out past the stripe end.
				left = capRightPivot.x;
				right = capRightSize.x - capRightPivot.x;
				top = capRightPivot.y;
				bottom = capRightSize.y - capRightPivot.y;

				var lastStripe = contour.Last();
				var start2 = lastStripe.EndPoint + new Vector(0, 0, 0);

				var direction2 = lastStripe.Points[lastStripe.Points.Count - 1] - lastStripe.Points[lastStripe.Points.Count - 2];
				direction2.z = 0;
				direction2 = direction2.Normalize();
				var normal2 = direction2.RotateZ90CCW();
				normal2.z = 0;
				if (lastStripe.Revert && parameters.FlipReversed)
					normal2 = normal2.Inverse();

				start2.z += -0.1f;

				var xy02 = start2 + direction2 * -left + normal2 * -bottom;
				var xy12 = start2 + direction2 * -left + normal2 * top;
				var xy1_12 = start2 + direction2 * right + normal2 * top;
				var xy0_12 = start2 + direction2 * right + normal2 * -bottom;

				// This body runs from left units behind the end point up to the point itself, the
				// part of the cap lying over the stripe.
				var body02 = start2 + direction2 * -left + normal2 * -8;
				var body12 = start2 + direction2 * -left + normal2 * 0;
				var body22 = start2 + direction2 * 0 + normal2 * 0;
				var body32 = start2 + direction2 * 0 + normal2 * -8;

				var platformMeshData3 = new PlatformMeshData
				{
					Vertices = new[]
					{
						new RenderVertexModel(xy02, uint.MaxValue, 0, 1),
						new RenderVertexModel(xy12, uint.MaxValue, 0, 0),
						new RenderVertexModel(xy1_12, uint.MaxValue, 1, 0),
						new RenderVertexModel(xy0_12, uint.MaxValue, 1, 1),
					},
					Indices = MeshSpriteBase.QuadIndices,
				};

				// The tagging mirrors the start cap: a Top last stripe gives CapLeft and a Bottom
				// one CapRight.
				switch (lastStripe.SurfaceType)
				{
					case TerrainSurfaceType.Top:
						platformMeshData3.MeshType = PlatformMeshType.CapLeft;
						break;
					case TerrainSurfaceType.Bottom:
						platformMeshData3.MeshType = PlatformMeshType.CapRight;
						break;
				}

				if (platformMeshData3.MeshType != PlatformMeshType.None)
				{
					platformMeshData3.Bodies = new MeshBody[]
					{
						new MeshBodyPolygon
						{
							Points = new[] { body02, body12, body22, body32 },
						},
					};
					meshes.Add(platformMeshData3);
				}
			}

			result.Meshes = meshes.ToArray();
			return result;
		}

		/// <summary>
		/// Builds rail sprites from the edges returned by Edge.GetCrosses(Edge.GetEdges(...)): a
		/// Cross quad centred on each end of an edge and a row of Tile quads along it.
		/// </summary>
		public static TerrainRailsResult CreateRailsMeshes(TerrainRailsParameters parameters)
		{
			var result = new TerrainRailsResult();
			var meshes = new List<RailsMeshData>();

			// sizeX and sizeY are half the rail size, used as half-extents of each quad.
			var sizeX = parameters.SizeX * 0.5f;
			var sizeY = parameters.SizeY * 0.5f;
			var z = parameters.Z;

			var edges = Edge.GetCrosses(Edge.GetEdges(parameters.ContoursSourcePoints));

			const float zOffset = -0.1f;
			foreach (var edge in edges)
			{
				// Skips edges shorter than a quarter of SizeX. Example: SizeX 40 gives sizeX 20
				// and a cutoff of 10.
				if (edge.GetLength() < sizeX * 0.5f)
					continue;

				var pps = new[]
				{
					edge.A,
					edge.B,
				};

				// An axis-aligned SizeX by SizeY cross quad is centred on each end, 0.1 below z;
				// an end point shared by two edges gets a cross from each of them.
				foreach (var p in pps)
				{
					var quad = new RailsMeshData
					{
						Indices = Indexer.Quads.CreateIndices(4),
						MeshType = RailsMeshType.Cross,
						Vertices = new[]
						{
							new RenderVertexModel(p.x - sizeX, p.y - sizeY, z + zOffset, uint.MaxValue, 0, 0),
							new RenderVertexModel(p.x - sizeX, p.y + sizeY, z + zOffset, uint.MaxValue, 0, 1),
							new RenderVertexModel(p.x + sizeX, p.y + sizeY, z + zOffset, uint.MaxValue, 1, 1),
							new RenderVertexModel(p.x + sizeX, p.y - sizeY, z + zOffset, uint.MaxValue, 1, 0),
						},
					};

					meshes.Add(quad);
				}

				// pps holds two points, so this runs once per edge. The tiles sit at z itself,
				// above the crosses.
				for (var i = 1; i < pps.Length; i++)
				{
					var p0 = new Vector(pps[i - 1].x, pps[i - 1].y, z);
					var p1 = new Vector(pps[i].x, pps[i].y, z);

					var diff = (p1 - p0).Normalize();
					// The clockwise normal sets the rail width: each tile reaches sizeY to both
					// sides of the edge.
					var normal = diff.RotateZ90CW();

					var len = (p1 - p0).GetLength();
					// The tile count is len / SizeX rounded with MathF.Round's default
					// round-half-to-even rule and raised to at least 1; the tiles are stretched to
					// fill the edge exactly. Example: len 100 and SizeX 40 give round(2.5) = 2
					// tiles of 50.
					var delSize = (int)MathF.Round(len / parameters.SizeX);
					if (delSize <= 0)
						delSize = 1;
					var size = len / delSize;
					for (var k = 0; k < delSize; k++)
					{
						var tmp0 = p0 + diff * (size * k);
						var tmp1 = p0 + diff * (size * (k + 1));
						var quad = new RailsMeshData
						{
							Indices = Indexer.Quads.CreateIndices(4),
							MeshType = RailsMeshType.Tile,
							Vertices = new[]
							{
								new RenderVertexModel(tmp0 - normal * sizeY, uint.MaxValue, 0, 0),
								new RenderVertexModel(tmp0 + normal * sizeY, uint.MaxValue, 0, 1),
								new RenderVertexModel(tmp1 + normal * sizeY, uint.MaxValue, 1, 1),
								new RenderVertexModel(tmp1 - normal * sizeY, uint.MaxValue, 1, 0),
							},
						};

						meshes.Add(quad);
					}
				}
			}

			result.Meshes = meshes.ToArray();
			return result;
		}

		/// <summary>
		/// A node of the smoothed pipe centre line: a position, the normal along which the pipe
		/// width is laid out, and the u coordinate placed there. CreateSmoothPipesMeshes consumes
		/// nodes in from/to pairs; PrevSmooth and NextSmooth point to extra corner nodes that add a
		/// bridging quad before or after a pair.
		/// </summary>
		private class PipesSmoothData
		{
			public float Texture;
			public Vector Position;
			public Vector Normal;
			public PipesSmoothData NextSmooth;
			public PipesSmoothData PrevSmooth;
			/// <summary>
			/// TopScale and BottomScale stretch one side of the width at corners; the default of 1
			/// keeps half the size on each side.
			/// </summary>
			public float TopScale = 1f;
			public float BottomScale = 1f;
			public TerrainSurfaceType Type;
			public bool IsStart;

			public PipesSmoothData(Vector position, Vector normal, float texture)
			{
				Position = position;
				Normal = normal;
				Texture = texture;
				// Type is derived from the normal through GetSurfaceType, so it follows the side
				// the node faces.
				Type = GetSurfaceType(normal);
			}

			/// <summary>
			/// The top vertex sits half the size times TopScale along the normal with v = 1; the
			/// bottom overloads mirror this against the normal with v = 0, and the u, v overloads
			/// take explicit coordinates. Example: size 20 and TopScale 1.5 put it 15 units out.
			/// </summary>
			public RenderVertexModel GetTopVertex(float size)
			{
				return new RenderVertexModel(Position + Normal * (size * TopScale * 0.5f), uint.MaxValue, Texture, 1);
			}
			public RenderVertexModel GetTopVertex(float size, float u, float v)
			{
				return new RenderVertexModel(Position + Normal * (size * TopScale * 0.5f), uint.MaxValue, u, v);
			}

			public RenderVertexModel GetBottomVertex(float size)
			{
				return new RenderVertexModel(Position - Normal * (size * BottomScale * 0.5f), uint.MaxValue, Texture, 0);
			}
			public RenderVertexModel GetBottomVertex(float size, float u, float v)
			{
				return new RenderVertexModel(Position - Normal * (size * BottomScale * 0.5f), uint.MaxValue, u, v);
			}
		}

		/// <summary>
		/// Holds a quad's vertices so their texture coordinates can be turned around the corners
		/// without moving the positions.
		/// </summary>
		private class MeshDymanics
		{
			public readonly List<RenderVertexModel> Vertices = new List<RenderVertexModel>();
			public MeshDymanics(RenderVertexModel[] vertices)
			{
				Vertices.AddRange(vertices);
			}

			/// <summary>
			/// Each step moves every texture coordinate one slot toward index 0 and the first one
			/// to the end. Example: UVs a, b, c, d become b, c, d, a after Rotate(1), and Rotate(4)
			/// restores them.
			/// </summary>
			public void Rotate(int count)
			{
				for (var i = 0; i < count; i++)
				{
					var first = Vertices[0];
					for (var k = 0; k < Vertices.Count - 1; k++)
					{
						var v = Vertices[k];
						v.TexturePosition = Vertices[k + 1].TexturePosition;
						Vertices[k] = v;
					}

					var last = Vertices.Last();
					last.TexturePosition = first.TexturePosition;
					Vertices[Vertices.Count - 1] = last;
				}
			}
		}

		/// <summary>
		/// Classifies a normal by its dominant axis: negative y gives Top, positive y Bottom,
		/// otherwise negative x Left and positive x Right. Ties go to the x test, and a zero vector
		/// gives Right. The inline tests in CreatePipesMeshes and CreateSurfaceMeshes use the
		/// opposite signs.
		/// </summary>
		private static TerrainSurfaceType GetSurfaceType(Vector n)
		{
			TerrainSurfaceType t;
			if (Math.Abs(n.y) > Math.Abs(n.x))
				t = n.y < 0 ? TerrainSurfaceType.Top : TerrainSurfaceType.Bottom;
			else
				t = n.x < 0 ? TerrainSurfaceType.Left : TerrainSurfaceType.Right;
			return t;
		}

		/// <summary>
		/// Fills a straight gap between the last node in the list and smoothData0 with evenly
		/// spaced node pairs. Each pair shares the last node's normal and has u 1 then u 0, closing
		/// the current segment and opening the next, which keeps the later from/to pairing aligned.
		/// An empty list gets nothing.
		/// </summary>
		private static void AddExtraPipesData(List<PipesSmoothData> edgesVertices, PipesSmoothData smoothData0, float sizeX)
		{
			if (edgesVertices.Count == 0)
				return;

			var smooth = edgesVertices.Last();
			// Measures from the last node's PrevSmooth and to smoothData0's NextSmooth when they
			// exist, so the range runs between corner middle nodes. Example: 100 units with sizeX
			// 25 give max 4 and pairs at 0.25, 0.5 and 0.75, six nodes in all.
			var prev = smooth.PrevSmooth == null
				? smooth.Position
				: smooth.PrevSmooth.Position;

			var next = smoothData0.NextSmooth == null
				? smoothData0.Position
				: smoothData0.NextSmooth.Position;

			var max = MathF.Round((prev - next).GetLengthXY() / sizeX);
			for (var i = 1; i < (int)max; i++)
			{
				var norm = i / max;
				var pos = Vector.Lerp(prev, next, norm);
				var pd1 = new PipesSmoothData(pos, smooth.Normal, 1.0f);
				var pd0 = new PipesSmoothData(pos, smooth.Normal, 0.0f);
				edgesVertices.Add(pd1);
				edgesVertices.Add(pd0);
			}
		}

		private static void AddVertices(PipesSmoothData prev, PipesSmoothData next, TerrainSurfaceType type, List<RenderVertexModel> vertices)
		{

		}

		/// <summary>
		/// Builds pipe meshes along each contour's centre line. At each bend it places an entry
		/// node h and an exit node pos1_2 back from the corner, then either links them to middle
		/// nodes for a mitred bridge when both edges share a surface type, or emits a separate
		/// corner cap quad when the type changes. Straight runs are filled with node pairs, and
		/// each from/to pair becomes one mesh with any bridge quads.
		/// </summary>
		public static TerrainPipesResult CreateSmoothPipesMeshes(TerrainPipesParameters parameters)
		{
			// scale sets both the extra run-in s0 = SizeX * 0.25 at same-type bends and the u of
			// the nodes beside such bends (0.75 and 0.25).
			const float scale = 0.25f;

			var result = new TerrainPipesResult();
			var vv = parameters.ContoursSourcePoints;
			var meshes = new List<PipeMeshData>();

			var s0 = parameters.SizeX * scale;

			for (var contourId = 0; contourId < vv.Length; contourId++)
			{
				var edgesVertices = new List<PipesSmoothData>();
				var vc = vv[contourId];

				var cStart = 1;
				var cEnd = vc.ContoursSourcePoints.Length - 1;

				// Open contours have both end points pushed outward along their end segments by
				// StartOffset; this writes into the caller's point array.
				if (!vc.Closed)
				{
					var dir = (vc.ContoursSourcePoints[0] - vc.ContoursSourcePoints[1]).Normalize() * parameters.StartOffset;
					vc.ContoursSourcePoints[0] = vc.ContoursSourcePoints[0] + dir;

					var last = vc.ContoursSourcePoints.Length - 1;
					var lastDir = (vc.ContoursSourcePoints[last] - vc.ContoursSourcePoints[last - 1]).Normalize() * parameters.StartOffset;
					vc.ContoursSourcePoints[last] = vc.ContoursSourcePoints[last] + lastDir;
				}

				// Closed contours visit every point with wrapping neighbours; open ones skip both
				// end points, which get start and end nodes instead.
				if (vc.Closed)
				{
					cStart = 0;
					cEnd = vc.ContoursSourcePoints.Length;
				}

				if (!vc.Closed)
					edgesVertices.Add(new PipesSmoothData(vc.ContoursSourcePoints[0], vc.GetForwardNormal(0), 0.0f) { IsStart = true });

				for (var pointId = cStart; pointId < cEnd; pointId++)
				{
					// p0 and p2 are the previous and next points, wrapping at the array ends for
					// closed contours.
					var p0 = pointId == 0
						? vc.ContoursSourcePoints.Last()
						: vc.ContoursSourcePoints[pointId - 1];
					var p1 = vc.ContoursSourcePoints[pointId];
					var p2 = pointId == vc.ContoursSourcePoints.Length - 1
						? vc.ContoursSourcePoints.First()
						: vc.ContoursSourcePoints[pointId + 1];

					var dir0 = p0 - p1;
					var dir1 = p2 - p1;
					var dirNorm0 = dir0.Normalize();
					var dirNorm1 = dir1.Normalize();

					// n0 and n1 are the normals of the two edges; turning the backward incoming
					// direction counter-clockwise and the forward outgoing one clockwise puts both
					// on the same side of the path.
					var n0 = dirNorm0.RotateZ90CCW();
					var n1 = dirNorm1.RotateZ90CW();

					// With θ the angle between the two directions, l0 = sin(θ/2), ll = cos(θ/2),
					// and l1 = SizeY/2 * cot(θ/2) is how far from the corner the two pipe edges
					// meet. Example: a right angle gives l0 = ll ≈ 0.707 and l1 = SizeY/2; a
					// straight run (θ = 180°) gives l1 = 0.
					var cosa = dirNorm0.x * dirNorm1.x + dirNorm0.y * dirNorm1.y;

					var l0 = MathF.Sqrt((1 - cosa) * 0.5f);
					var ll = MathF.Sqrt((1 + cosa) * 0.5f);
					var l1 = parameters.SizeY * 0.5f * ll / l0;

					// sina is the z component of the cross product of the two directions; its sign
					// tells which way the path turns.
					var sina = (dirNorm0.x * dirNorm1.y - dirNorm0.y * dirNorm1.x);

					PipesSmoothData h;
					PipesSmoothData pos1_2;

					var type = GetSurfaceType(n0);
					var type1 = GetSurfaceType(n1);
					// Same type on both edges: h and pos1_2 sit l1 + s0 from the corner with u
					// 0.75 and 0.25, and the middle nodes mm (u 1) and nn (u 0) sit on the corner
					// with the bisector normal. The side chosen by sina is widened by 1/l0 to
					// match the mitre; a right angle widens it about 1.414 times.
					if (type == type1)
					{
						l1 += s0;

						h = new PipesSmoothData(p1 + dirNorm0 * l1, n0, 1.0f - scale);
						var mm = new PipesSmoothData(p1, (n0 + n1).Normalize(), 1f);
						pos1_2 = new PipesSmoothData(p1 + dirNorm1 * l1, n1, scale);
						var nn = new PipesSmoothData(p1, (n0 + n1).Normalize(), 0.0f);

						if (sina > 0)
							mm.TopScale = nn.TopScale = 1f / l0;
						else
							mm.BottomScale = nn.BottomScale = 1f / l0;

						// h ends the incoming segment into mm and pos1_2 starts the outgoing one
						// from nn; the pairing loop turns these links into bridge quads.
						h.NextSmooth = mm;
						pos1_2.PrevSmooth = nn;
					}
					else
					{
						h = new PipesSmoothData(p1 + dirNorm0 * l1, n0, 1.0f);
						pos1_2 = new PipesSmoothData(p1 + dirNorm1 * l1, n1, 0.0f);

						// Type changes: a separate corner quad joins the inner and outer mitre
						// points, SizeY/2 / sin(θ/2) off the corner along the bisector, to one
						// side of h and pos1_2, with the side chosen by the sign of sina.
						var inverse = MathF.Abs(1.0f / l0);
						var corner = new PipesSmoothData(p1, (n0 + n1).Normalize(), 0.5f);

						var cornerVertices = new RenderVertexModel[4];
						if (sina < 0)
						{
							cornerVertices[0] = new RenderVertexModel(corner.Position - corner.Normal * (parameters.SizeY * inverse * 0.5f), uint.MaxValue, 0, 0);
							cornerVertices[1] = h.GetTopVertex(parameters.SizeY, 0, 1);
							cornerVertices[2] = new RenderVertexModel(corner.Position + corner.Normal * (parameters.SizeY * inverse * 0.5f), uint.MaxValue, 1, 1);
							cornerVertices[3] = pos1_2.GetTopVertex(parameters.SizeY, 1, 0);
						}
						else
						{
							cornerVertices[0] = new RenderVertexModel(corner.Position + corner.Normal * (parameters.SizeY * inverse * 0.5f), uint.MaxValue, 1, 1);
							cornerVertices[1] = h.GetBottomVertex(parameters.SizeY, 0, 1);
							cornerVertices[2] = new RenderVertexModel(corner.Position - corner.Normal * (parameters.SizeY * inverse * 0.5f), uint.MaxValue, 0, 0);
							cornerVertices[3] = pos1_2.GetBottomVertex(parameters.SizeY, 1, 0);
						}

						// The pair of surface types picks the cap sprite and how many steps Rotate
						// turns its texture; a pair without a case keeps PipeMeshType.None, and
						// the quad is still added.
						var cornerMesh = new MeshDymanics(cornerVertices);
						var cornerType = PipeMeshType.None;
						switch (type)
						{
							case TerrainSurfaceType.Top:
								switch (type1)
								{
									case TerrainSurfaceType.Left:
										cornerType = PipeMeshType.CapBottomRight;
										break;
									case TerrainSurfaceType.Right:
										cornerType = PipeMeshType.CapTopRight;
										cornerMesh.Rotate(1);
										break;
								}
								break;
							case TerrainSurfaceType.Bottom:
								switch (type1)
								{
									case TerrainSurfaceType.Left:
										cornerType = PipeMeshType.CapBottomLeft;
										cornerMesh.Rotate(3);
										break;
									case TerrainSurfaceType.Right:
										cornerType = PipeMeshType.CapTopLeft;
										cornerMesh.Rotate(2);
										break;
								}
								break;
							case TerrainSurfaceType.Left:
								switch (type1)
								{
									case TerrainSurfaceType.Top:
										cornerType = PipeMeshType.CapTopLeft;
										break;
									case TerrainSurfaceType.Bottom:
										cornerType = PipeMeshType.CapTopRight;
										cornerMesh.Rotate(1);
										break;
								}
								break;
							case TerrainSurfaceType.Right:
								switch (type1)
								{
									case TerrainSurfaceType.Top:
										cornerType = PipeMeshType.CapBottomLeft;
										cornerMesh.Rotate(3);
										break;
									case TerrainSurfaceType.Bottom:
										cornerType = PipeMeshType.CapBottomRight;
										cornerMesh.Rotate(2);
										break;
								}
								break;
						}

						var meshData = new PipeMeshData
						{
							Vertices = cornerMesh.Vertices.ToArray(),
							Indices = MeshSpriteBase.QuadIndices,
							MeshType = cornerType,
						};
						meshes.Add(meshData);
					}

					// The straight gap since the previous node is filled first, so the nodes stay
					// in order along the path.
					AddExtraPipesData(edgesVertices, h, parameters.SizeX);
					edgesVertices.Add(h);
					edgesVertices.Add(pos1_2);
				}

				// An open contour ends with a node at its last point with u 1 and IsStart set,
				// which closes the final pair.
				if (!vc.Closed)
				{
					var xx = vc.ContoursSourcePoints.Length;
					var lastVertex = new PipesSmoothData(vc.ContoursSourcePoints[xx - 1], vc.GetForwardNormal(xx - 2), 1.0f) { IsStart = !vc.Closed };
					AddExtraPipesData(edgesVertices, lastVertex, parameters.SizeX);
					edgesVertices.Add(lastVertex);
				}
				else
				{
					// A closed contour fills the wrap gap back to the first node, then moves the
					// last node to the front, where it pairs with the first h; every pair then
					// still runs from/to along the path.
					var t11 = edgesVertices.First();
					AddExtraPipesData(edgesVertices, t11, parameters.SizeX);

					var t = edgesVertices.Last();
					edgesVertices.RemoveAt(edgesVertices.Count - 1);
					edgesVertices.Insert(0, t);
				}

				// Takes nodes two at a time; each path above adds an even count, so every i has a
				// partner at i + 1.
				for (var i = 0; i < edgesVertices.Count; i += 2)
				{
					var frm = edgesVertices[i];
					var to = edgesVertices[i + 1];

					var vertices = new List<RenderVertexModel>();
					var type = PipeMeshType.TopBottom;
					// z here is the pipe width SizeY passed to the vertex helpers.
					var z = parameters.SizeY;

					var reverse = false;
					var start = false;
					var offset = 0;
					// reverse marks a segment running toward decreasing x (Top, Bottom) or
					// increasing y (Left, Right). A pair touching an IsStart node becomes a start
					// or end piece: start follows reverse and is inverted when the to node is the
					// IsStart one, and offset 3 turns its texture three steps, the same as one
					// step the other way.
					switch (frm.Type)
					{
						case TerrainSurfaceType.Top:
							reverse = frm.Position.x > to.Position.x;
							type = PipeMeshType.TopBottom;
							start = reverse;
							if (to.IsStart)
								start = !start;
							if (frm.IsStart || to.IsStart)
							{
								type = start ? PipeMeshType.StartTopBottom : PipeMeshType.EndTopBottom;
								offset = 3;
							}
							break;
						case TerrainSurfaceType.Bottom:
							reverse = frm.Position.x > to.Position.x;
							type = PipeMeshType.TopBottom;
							start = reverse;
							if (to.IsStart)
								start = !start;
							if (frm.IsStart || to.IsStart)
							{
								type = start ? PipeMeshType.StartTopBottom : PipeMeshType.EndTopBottom;
								offset = 3;
							}
							break;
						case TerrainSurfaceType.Left:
							reverse = frm.Position.y < to.Position.y;
							type = PipeMeshType.LeftRight;
							start = reverse;
							if (to.IsStart)
								start = !start;
							if (frm.IsStart || to.IsStart)
							{
								type = start ? PipeMeshType.StartLeftRight : PipeMeshType.EndLeftRight;
								offset = 3;
							}
							break;
						case TerrainSurfaceType.Right:
							reverse = frm.Position.y < to.Position.y;
							type = PipeMeshType.LeftRight;
							start = reverse;
							if (to.IsStart)
								start = !start;
							if (frm.IsStart || to.IsStart)
							{
								type = start ? PipeMeshType.StartLeftRight : PipeMeshType.EndLeftRight;
								offset = 3;
							}
							break;
					}

					// A PrevSmooth node adds a bridge quad from the corner middle node to frm
					// before the main quad; the vertex order depends on which side of that middle
					// node was widened.
					if (frm.PrevSmooth != null)
					{
						if (frm.PrevSmooth.TopScale > frm.PrevSmooth.BottomScale && z > 0)
						{
							vertices.Add(frm.PrevSmooth.GetTopVertex(z));
							vertices.Add(frm.GetTopVertex(z));

							vertices.Add(frm.GetBottomVertex(z));
							vertices.Add(frm.PrevSmooth.GetBottomVertex(z));
						}
						else
						{
							vertices.Add(frm.PrevSmooth.GetBottomVertex(z));
							vertices.Add(frm.PrevSmooth.GetTopVertex(z));

							vertices.Add(frm.GetTopVertex(z));
							vertices.Add(frm.GetBottomVertex(z));
						}
					}

					// Main quad: the top and bottom of frm and to, each with its node's u, v 1 on
					// top and v 0 below.
					var renders = new TerrainFillHelper.MeshDymanics(
					new[]
					{
						frm.GetTopVertex(z), to.GetTopVertex(z),
						to.GetBottomVertex(z), frm.GetBottomVertex(z)
					});

					renders.Rotate(offset);

					vertices.AddRange(renders.Vertices);


					if (to.NextSmooth != null)
					{
						if (to.NextSmooth.TopScale > to.NextSmooth.BottomScale && z > 0)
						{
							vertices.Add(to.GetBottomVertex(z));
							vertices.Add(to.GetTopVertex(z));

							vertices.Add(to.NextSmooth.GetTopVertex(z));
							vertices.Add(to.NextSmooth.GetBottomVertex(z));
						}
						else
						{
							vertices.Add(to.GetTopVertex(z));
							vertices.Add(to.NextSmooth.GetTopVertex(z));

							vertices.Add(to.NextSmooth.GetBottomVertex(z));
							vertices.Add(to.GetBottomVertex(z));
						}
					}
					// Reversed segments mirror both texture axes of every vertex in the mesh,
					// bridges included.
					if (reverse)
					{
						for (var k = 0; k < vertices.Count; k++)
						{
							var v = vertices[k];
							v.TexturePosition = new Vector2(1, 1) - vertices[k].TexturePosition;
							vertices[k] = v;
						}
					}

					// The index buffer is sized by Indexer.Quads for the 4, 8 or 12 vertices, one
					// to three quads in this single mesh.
					var indices = new ushort[Indexer.Quads.GetIndexesCount(vertices.Count)];
					Indexer.Quads.DoIndexing(indices, 0, vertices.Count);

					var mesh = new PipeMeshData
					{
						Vertices = vertices.ToArray(),
						Indices = indices,
						MeshType = type,
					};

					meshes.Add(mesh);
				}
			}

			result.Meshes = meshes.ToArray();
			return result;
		}
		/// <summary>
		/// Builds pipe meshes with the stripe pipeline instead of per-corner nodes: contours are
		/// split into stripes by surface type, the ends extended by half SizeX, the stripes
		/// resampled at SizeX spacing and each span extruded SizeY wide. Caps at each contour's
		/// ends and at every stripe change are axis-aligned SizeX by SizeY quads.
		/// </summary>
		public static TerrainPipesResult CreatePipesMeshes(TerrainPipesParameters parameters)
		{
			var result = new TerrainPipesResult();

			result.CalcData.SourceCountours =
				parameters.ContoursSourcePoints.Select(c => c.ContoursSourcePoints).ToArray();

			var countours = result.CalcData.SourceCountours;

			result.CalcData.NormalsData = PolylineHelper.CreateNormals2D(countours, false);
			result.CalcData.StripeData = new List<TerrainSurfaceStripeData>[countours.Length];

			for (var c = 0; c < countours.Length; c++)
			{
				var normals = result.CalcData.NormalsData[c];
				var stripe = new TerrainSurfaceStripeData();

				var stripeData = result.CalcData.StripeData[c] = new List<TerrainSurfaceStripeData>();
				// NextNormal's dominant axis picks the type, with positive y giving Top and
				// positive x Left. A point where the type changes ends the old stripe and also
				// starts the new one, so neighbouring stripes share it.
				for (var p = 0; p < countours[c].Length; p++)
				{
					var n = normals[p].NextNormal;

					TerrainSurfaceType t;
					if (Math.Abs(n.y) > Math.Abs(n.x))
						t = n.y > 0 ? TerrainSurfaceType.Top : TerrainSurfaceType.Bottom;
					else
						t = n.x > 0 ? TerrainSurfaceType.Left : TerrainSurfaceType.Right;

					if (stripe.SurfaceType == TerrainSurfaceType.None)
						stripe.SurfaceType = t;

					if (stripe.SurfaceType != t)
					{
						stripe.Points.Add(countours[c][p]);
						stripeData.Add(stripe);

						stripe = new TerrainSurfaceStripeData
						{
							SurfaceType = t,
						};
					}

					stripe.Points.Add(countours[c][p]);
				}

				if (stripe.Distances.Count != 1)
					stripeData.Add(stripe);
			}

			var meshes = new List<PipeMeshData>();

			var calcData = new List<Vector[]>();
			var splines = new List<SplineGeometry>();
			var sourceSplines = new List<SplineGeometry>();

			foreach (var contour in result.CalcData.StripeData)
			{
				var contourPoints = new List<Vector>();

				foreach (var stripe in contour)
				{
					var sourceStripeSpline = new SplineGeometry(stripe.Points, 0.5f);
					sourceSplines.Add(sourceStripeSpline);

					var start = stripe.Points[0];

					stripe.StartPoint = start;
					stripe.EndPoint = stripe.Points[stripe.Points.Count - 1];

					var offsetStartVector = stripe.Points[1] - stripe.Points[0];
					var offsetEndVector = stripe.Points[stripe.Points.Count - 2] - stripe.Points[stripe.Points.Count - 1];

					var mshStartVector = stripe.GetDirectionFromType(offsetStartVector);
					mshStartVector.z = 0;
					var mshEndVector = stripe.GetDirectionFromType(offsetEndVector);
					mshEndVector.z = 0;

					// p and p1 sit half SizeX to either side of the first point along
					// GetDirectionFromType; at the end p2 is half SizeX along the end direction
					// and p3 stays on the last point, being multiplied by 0.
					var p = stripe.Points[0] - mshStartVector * parameters.SizeX * 0.5f;
					var p1 = stripe.Points[0] + mshStartVector * parameters.SizeX * 0.5f;
					var p2 = stripe.Points[stripe.Points.Count - 1] + mshEndVector * parameters.SizeX * 0.5f;
					var p3 = stripe.Points[stripe.Points.Count - 1] - mshEndVector * parameters.SizeX * 0;

					stripe.Points.RemoveAt(stripe.Points.Count - 1);
					stripe.Points.RemoveAt(0);

					stripe.Points.Insert(0, p1);
					stripe.Points.Insert(0, p);
					stripe.Points.Add(p2);
					stripe.Points.Add(p3);

					var stripeSpline = new SplineGeometry(stripe.Points, 0.5f);
					splines.Add(stripeSpline);

					var p0 = stripeSpline.BasicPointsDistances[1];
					var b0 = stripeSpline.BasicPointsDistances[stripeSpline.BasicPointsDistances.Count - 2];
					var points = new List<Vector> { start };

					var count = (int)MathF.Round((b0 - p0) / parameters.SizeX);
					var distStep = (b0 - p0) / count;
					for (float d = p0; d <= b0; d += distStep)
						points.Add(stripeSpline.GetPointByDist(d));

					var arr2 = points.ToArray();
					contourPoints.AddRange(arr2);
				}

				calcData.Add(contourPoints.ToArray());
			}

			var stripeCounter = 0;
			foreach (var contour in result.CalcData.StripeData)
			{
				foreach (var stripe in contour)
				{
					var contourPoints = stripe.Points.ToArray();
					switch (stripe.SurfaceType)
					{
						case TerrainSurfaceType.Top:
							stripe.Revert = contourPoints.Last().x < contourPoints.First().x;
							break;
						case TerrainSurfaceType.Bottom:
							stripe.Revert = contourPoints.Last().x > contourPoints.First().x;
							break;
						case TerrainSurfaceType.Left:
							stripe.Revert = contourPoints.Last().y < contourPoints.First().y;
							break;
						case TerrainSurfaceType.Right:
							stripe.Revert = contourPoints.Last().y > contourPoints.First().y;
							break;
					}

					// Reverted stripes have their points reversed before the spline is rebuilt, so
					// every stripe spline runs in the reading direction of its type.
					if (stripe.Revert)
						contourPoints = contourPoints.Revert();

					splines[stripeCounter] = new SplineGeometry(contourPoints.ToList(), 0.5f);
					stripeCounter++;
				}
			}

			stripeCounter = 0;
			result.CalcData.Splines = splines;
			result.CalcData.SplinesSpurces = sourceSplines;
			result.CalcData.SplineContours = calcData.ToArray();

			foreach (var contour in result.CalcData.StripeData)
			{
				foreach (var stripe in contour)
				{
					// The StartPoint of a reverted stripe moves to its EndPoint, so the start cap
					// and corner quads below sit where its spline begins; EndPoint is left
					// unchanged.
					if (stripe.Revert)
						stripe.StartPoint = stripe.EndPoint;

					var stripeSpline = splines[stripeCounter];

					var distances = stripeSpline.BasicPointsDistances.ToList();
					distances.RemoveAt(0);
					distances.RemoveAt(distances.Count - 1);

					var distancesArray = distances.ToArray();
					var totalContourDistance = 0f;
					for (var i = 1; i < distancesArray.Length; i++)
					{
						var d = distancesArray[i] - distancesArray[i - 1];
						totalContourDistance += d > 0
							? d
							: stripeSpline.BasicPointsDistances.Last() - distancesArray[i - 1];
					}

					totalContourDistance -= 0.001f;

					var width = parameters.SizeX;
					var meshSpans = (int)Math.Round(totalContourDistance / width);
					var meshStep = totalContourDistance / meshSpans;
					meshSpans += 1;

					var points = new Vector[meshSpans];

					var d1 = distancesArray.First();
					for (var i = 0; i < meshSpans; i++)
					{
						d1 %= stripeSpline.BasicPointsDistances.Last();
						points[i] = stripeSpline.GetPointByDist(d1);
						d1 += meshStep;
					}

					var normals = new Vector[points.Length];
					// The end normals come from the stripe type alone; the interior ones average
					// the clockwise perpendiculars of the two neighbouring spans and pass through
					// FixNormalFromType.
					for (var i = 0; i < points.Length; i++)
					{
						if (i == 0 || i == points.Length - 1)
						{
							normals[i] = stripe.GetNormalFromType();
						}
						else
						{
							var p0 = points[i + 1] - points[i];
							p0 = p0.RotateZ90CW();

							var p1 = points[i] - points[i - 1];
							p1 = p1.RotateZ90CW();

							var norm = (p0.Normalize() + p1.Normalize());

							normals[i] = stripe.FixNormalFromType(norm.Normalize());
						}
					}

					// The quads reach SizeY / 2 to both sides of the line and sit 0.1 toward
					// negative z.
					var width1 = parameters.SizeY * 0.5f;

					for (var i = 0; i < points.Length - 1; i++)
					{
						var xy0 = points[i] + normals[i] * width1 - new Vector(0, 0, 0.1f);
						var xy1 = points[i + 1] + normals[i + 1] * width1 - new Vector(0, 0, 0.1f);
						var xy1_1 = points[i + 1] - normals[i + 1] * width1 - new Vector(0, 0, 0.1f);
						var xy0_1 = points[i] - normals[i] * width1 - new Vector(0, 0, 0.1f);

						var terrainMeshData = new PipeMeshData
						{
							Vertices = new[]
							{
								new RenderVertexModel(xy0, uint.MaxValue, 0, 0),
								new RenderVertexModel(xy1, uint.MaxValue, 1, 0),
								new RenderVertexModel(xy1_1, uint.MaxValue, 1, 1),
								new RenderVertexModel(xy0_1, uint.MaxValue, 0, 1),
							},
							Indices = MeshSpriteBase.QuadIndices,
						};

						var t0 = new Triangle(xy0, xy1, xy1_1);
						var t1 = new Triangle(xy0, xy1_1, xy0_1);
						var t00 = new Triangle(xy0, xy1, xy0_1);
						var t10 = new Triangle(xy1, xy1_1, xy0_1);

						var s0 = t0.Square();
						var s1 = t1.Square();
						var s00 = t00.Square();
						var s10 = t10.Square();

						if (MathF.Abs(s0 - s1) > MathF.Abs(s00 - s10))
						{
							terrainMeshData.Indices = new ushort[] { 0, 1, 3, 1, 2, 3 };
						}

						// Bottom and Left stripes mirror both texture axes; Top and Bottom become
						// TopBottom pieces, and Left and Right become LeftRight pieces.
						switch (stripe.SurfaceType)
						{
							case TerrainSurfaceType.Bottom:
								terrainMeshData.Vertices = new[]
								{
									new RenderVertexModel(xy0, uint.MaxValue, 1, 1),
									new RenderVertexModel(xy1, uint.MaxValue, 0, 1),
									new RenderVertexModel(xy1_1, uint.MaxValue, 0, 0),
									new RenderVertexModel(xy0_1, uint.MaxValue, 1, 0),
								};
								terrainMeshData.MeshType = PipeMeshType.TopBottom;
								break;
							case TerrainSurfaceType.Top:
								terrainMeshData.MeshType = PipeMeshType.TopBottom;
								break;
							case TerrainSurfaceType.Left:
								terrainMeshData.Vertices = new[]
								{
									new RenderVertexModel(xy0, uint.MaxValue, 1, 1),
									new RenderVertexModel(xy1, uint.MaxValue, 0, 1),
									new RenderVertexModel(xy1_1, uint.MaxValue, 0, 0),
									new RenderVertexModel(xy0_1, uint.MaxValue, 1, 0),
								};
								terrainMeshData.MeshType = PipeMeshType.LeftRight;
								break;
							case TerrainSurfaceType.Right:
								terrainMeshData.MeshType = PipeMeshType.LeftRight;
								break;
						}

						meshes.Add(terrainMeshData);
					}

					stripeCounter++;
				}
			}

			// The end caps are axis-aligned and centred on the first stripe's StartPoint and the
			// last stripe's EndPoint; Top and Bottom caps reassign their UVs to turn the texture a
			// quarter turn.
			foreach (var contour in result.CalcData.StripeData)
			{
				var firstStripe = contour.First();
				var start = firstStripe.StartPoint + new Vector(0, 0, 0);

				var p000 = start + new Vector(-parameters.SizeX * 0.5f, -parameters.SizeY * 0.5f, -0.1f);
				var p111 = start + new Vector(-parameters.SizeX * 0.5f, parameters.SizeY * 0.5f, -0.1f);
				var p222 = start + new Vector(parameters.SizeX * 0.5f, parameters.SizeY * 0.5f, -0.1f);
				var p333 = start + new Vector(parameters.SizeX * 0.5f, -parameters.SizeY * 0.5f, -0.1f);

				var terrainMeshData2 = new PipeMeshData
				{
					Vertices = new[]
					{
						new RenderVertexModel(p000, uint.MaxValue, 0, 1),
						new RenderVertexModel(p111, uint.MaxValue, 0, 0),
						new RenderVertexModel(p222, uint.MaxValue, 1, 0),
						new RenderVertexModel(p333, uint.MaxValue, 1, 1),
					},
					Indices = MeshSpriteBase.QuadIndices,
				};

				switch (firstStripe.SurfaceType)
				{
					case TerrainSurfaceType.Top:
						terrainMeshData2.Vertices = new[]
						{
							new RenderVertexModel(p000, uint.MaxValue, 0, 0),
							new RenderVertexModel(p111, uint.MaxValue, 1, 0),
							new RenderVertexModel(p222, uint.MaxValue, 1, 1),
							new RenderVertexModel(p333, uint.MaxValue, 0, 1),
						};

						terrainMeshData2.MeshType = PipeMeshType.StartTopBottom;
						break;
					case TerrainSurfaceType.Bottom:
						terrainMeshData2.Vertices = new[]
						{
							new RenderVertexModel(p000, uint.MaxValue, 0, 0),
							new RenderVertexModel(p111, uint.MaxValue, 1, 0),
							new RenderVertexModel(p222, uint.MaxValue, 1, 1),
							new RenderVertexModel(p333, uint.MaxValue, 0, 1),
						};

						terrainMeshData2.MeshType = PipeMeshType.EndTopBottom;
						break;
					case TerrainSurfaceType.Left:
						terrainMeshData2.MeshType = PipeMeshType.EndLeftRight;
						break;
					case TerrainSurfaceType.Right:
						terrainMeshData2.MeshType = PipeMeshType.StartLeftRight;
						break;
				}

				if (terrainMeshData2.MeshType != PipeMeshType.None)
					meshes.Add(terrainMeshData2);

				var lastStripe = contour.Last();
				var start2 = lastStripe.EndPoint + new Vector(0, 0, 0);

				var p002 = start2 + new Vector(-parameters.SizeX * 0.5f, -parameters.SizeY * 0.5f, -0.1f);
				var p112 = start2 + new Vector(-parameters.SizeX * 0.5f, parameters.SizeY * 0.5f, -0.1f);
				var p1_12 = start2 + new Vector(parameters.SizeX * 0.5f, parameters.SizeY * 0.5f, -0.1f);
				var p02_12 = start2 + new Vector(parameters.SizeX * 0.5f, -parameters.SizeY * 0.5f, -0.1f);

				var terrainMeshData3 = new PipeMeshData
				{
					Vertices = new[]
					{
						new RenderVertexModel(p002, uint.MaxValue, 0, 1),
						new RenderVertexModel(p112, uint.MaxValue, 0, 0),
						new RenderVertexModel(p1_12, uint.MaxValue, 1, 0),
						new RenderVertexModel(p02_12, uint.MaxValue, 1, 1),
					},
					Indices = MeshSpriteBase.QuadIndices,
				};

				switch (lastStripe.SurfaceType)
				{
					case TerrainSurfaceType.Top:
						terrainMeshData3.Vertices = new[]
						{
							new RenderVertexModel(p002, uint.MaxValue, 0, 0),
							new RenderVertexModel(p112, uint.MaxValue, 1, 0),
							new RenderVertexModel(p1_12, uint.MaxValue, 1, 1),
							new RenderVertexModel(p02_12, uint.MaxValue, 0, 1),
						};

						terrainMeshData3.MeshType = PipeMeshType.EndTopBottom;
						break;
					case TerrainSurfaceType.Bottom:
						terrainMeshData3.Vertices = new[]
						{
							new RenderVertexModel(p002, uint.MaxValue, 0, 0),
							new RenderVertexModel(p112, uint.MaxValue, 1, 0),
							new RenderVertexModel(p1_12, uint.MaxValue, 1, 1),
							new RenderVertexModel(p02_12, uint.MaxValue, 0, 1),
						};

						terrainMeshData3.MeshType = PipeMeshType.StartTopBottom;
						break;
					case TerrainSurfaceType.Left:
						terrainMeshData3.MeshType = PipeMeshType.StartLeftRight;
						break;
					case TerrainSurfaceType.Right:
						terrainMeshData3.MeshType = PipeMeshType.EndLeftRight;
						break;
				}

				if (terrainMeshData3.MeshType != PipeMeshType.None)
					meshes.Add(terrainMeshData3);

				// A corner cap goes at the start of every stripe after the first, typed by the
				// previous and current types; pairs without a case, such as Top followed by
				// Bottom, are not added.
				for (var stripeIndex = 1; stripeIndex < contour.Count; stripeIndex++)
				{
					var stripe = contour[stripeIndex];
					var cornerStart = stripe.StartPoint + new Vector(0, 0, 0);

					var corner0 = cornerStart + new Vector(-parameters.SizeX * 0.5f, -parameters.SizeY * 0.5f, -0.1f);
					var corner1 = cornerStart + new Vector(-parameters.SizeX * 0.5f, parameters.SizeY * 0.5f, -0.1f);
					var corner2 = cornerStart + new Vector(parameters.SizeX * 0.5f, parameters.SizeY * 0.5f, -0.1f);
					var corner3 = cornerStart + new Vector(parameters.SizeX * 0.5f, -parameters.SizeY * 0.5f, -0.1f);

					var cornerMeshData = new PipeMeshData
					{
						Vertices = new[]
						{
							new RenderVertexModel(corner0, uint.MaxValue, 0, 1),
							new RenderVertexModel(corner1, uint.MaxValue, 0, 0),
							new RenderVertexModel(corner2, uint.MaxValue, 1, 0),
							new RenderVertexModel(corner3, uint.MaxValue, 1, 1),
						},

						Indices = MeshSpriteBase.QuadIndices,
					};

					var prevStripe = contour[stripeIndex - 1];
					switch (prevStripe.SurfaceType)
					{
						case TerrainSurfaceType.Top:
							switch (stripe.SurfaceType)
							{
								case TerrainSurfaceType.Left:
									cornerMeshData.MeshType = PipeMeshType.CapBottomRight;
									break;
								case TerrainSurfaceType.Right:
									cornerMeshData.MeshType = PipeMeshType.CapTopRight;
									break;
							}

							break;
						case TerrainSurfaceType.Bottom:
							switch (stripe.SurfaceType)
							{
								case TerrainSurfaceType.Left:
									cornerMeshData.MeshType = PipeMeshType.CapBottomLeft;
									break;
								case TerrainSurfaceType.Right:
									cornerMeshData.MeshType = PipeMeshType.CapTopLeft;
									break;
							}

							break;
						case TerrainSurfaceType.Left:
							switch (stripe.SurfaceType)
							{
								case TerrainSurfaceType.Top:
									cornerMeshData.MeshType = PipeMeshType.CapTopLeft;
									break;
								case TerrainSurfaceType.Bottom:
									cornerMeshData.MeshType = PipeMeshType.CapTopRight;
									break;
							}

							break;
						case TerrainSurfaceType.Right:
							switch (stripe.SurfaceType)
							{
								case TerrainSurfaceType.Top:
									cornerMeshData.MeshType = PipeMeshType.CapBottomLeft;
									break;
								case TerrainSurfaceType.Bottom:
									cornerMeshData.MeshType = PipeMeshType.CapBottomRight;
									break;
							}

							break;
					}

					if (cornerMeshData.MeshType != PipeMeshType.None)
						meshes.Add(cornerMeshData);
				}
			}

			result.Meshes = meshes.ToArray();
			return result;
		}

		/// <summary>
		/// Surface fill treating each contour as closed. It splits each contour into typed stripes
		/// with distances from parameters.Contours, merges a stripe that wraps past point 0,
		/// extends and resamples each stripe with sizes for its type and its corners, and emits a
		/// quad and collision polygon per span, then one corner cap per stripe start. It also
		/// stores a back-reference to the result in CalcData.Result.
		/// </summary>
		public static TerrainSurfaceResult CreateSurfaceMeshes(TerrainSurfaceParameters parameters)
		{
			var result = new TerrainSurfaceResult();

			var countours = parameters.ContoursSourcePoints;
			result.CalcData.SourceCountours = countours;

			var crosser = new EdgesXCrosser(countours);
			result.CalcData.NormalsData = crosser.CreateNormals();
			result.CalcData.StripeData = new List<TerrainSurfaceStripeData>[countours.Length];

			for (var c = 0; c < countours.Length; c++)
			{
				var normals = result.CalcData.NormalsData[c];
				var stripe = new TerrainSurfaceStripeData();
				// parameters.Contours[c] is indexed with every point index p, so it needs at least
				// as many BasicPointsDistances as the contour has points.
				var contour = stripe.SourceSpline = parameters.Contours[c];

				var stripeData = result.CalcData.StripeData[c] = new List<TerrainSurfaceStripeData>();
				for (var p = 0; p < countours[c].Length; p++)
				{
					// The type comes from NextNormal's dominant axis, with the same signs as in
					// CreatePipesMeshes.
					var n = normals[p];
					var next = n.NextNormal;
					TerrainSurfaceType t;
					if (Math.Abs(next.y) > Math.Abs(next.x))
						t = next.y > 0 ? TerrainSurfaceType.Top : TerrainSurfaceType.Bottom;
					else
						t = next.x > 0 ? TerrainSurfaceType.Left : TerrainSurfaceType.Right;

					if (stripe.SurfaceType == TerrainSurfaceType.None)
						stripe.SurfaceType = t;

					// On a type change the point and its distance end the old stripe and also
					// start the new one.
					if (stripe.SurfaceType != t)
					{
						stripe.Distances.Add(contour.BasicPointsDistances[p]);
						stripe.Points.Add(countours[c][p]);
						stripeData.Add(stripe);

						stripe = new TerrainSurfaceStripeData
						{
							SourceSpline = contour,
							SurfaceType = t,
						};
					}

					stripe.Points.Add(countours[c][p]);
					stripe.Distances.Add(contour.BasicPointsDistances[p]);

					// At the last point, the first point and its distance are appended, closing
					// the loop into whichever stripe is open.
					if (p == countours[c].Length - 1)
					{
						stripe.Distances.Add(contour.BasicPointsDistances[0]);
						stripe.Points.Add(countours[c][0]);
					}
				}

				if (stripe.Distances.Count != 1)
					stripeData.Add(stripe);

				// When the stripes at both ends of the loop share a type, the last one absorbs the
				// first, skipping their shared point, and takes its place at index 0, so a run
				// straddling point 0 becomes one stripe. Example: stripes T, L, T become T, L.
				if (stripeData.Count > 1)
				{
					var last = stripeData.Last();
					if (last.SurfaceType == stripeData.First().SurfaceType)
					{
						last.Points.AddRange(stripeData.First().Points.Skip(1));
						last.Distances.AddRange(stripeData.First().Distances.Skip(1));
						stripeData.Remove(last);
						stripeData[0] = last;
					}
				}
			}

			var meshes = new List<SurfaceMeshData>();

			var calcData = new List<Vector[]>();
			var splines = new List<SplineGeometry>();
			var sourceSplines = new List<SplineGeometry>();

			foreach (var contour in result.CalcData.StripeData)
			{
				var contourPoints = new List<Vector>();

				foreach (var stripe in contour)
				{
					// prevStripe and nextStripe wrap around, so the first stripe's start corner
					// pairs it with the last stripe.
					var stripeSelf = contour.IndexOf(stripe);
					var prevStripe = stripeSelf == 0 ? contour[contour.Count - 1] : contour[stripeSelf - 1];
					var nextStripe = stripeSelf == contour.Count - 1 ? contour[0] : contour[stripeSelf + 1];

					var sourceStripeSpline = new SplineGeometry(stripe.Points);
					sourceSplines.Add(sourceStripeSpline);

					var start = stripe.Points[0];

					stripe.StartPoint = start;
					stripe.EndPoint = stripe.Points[stripe.Points.Count - 1];

					var offsetStartVector = stripe.Points[1] - stripe.Points[0];
					var offsetEndVector = stripe.Points[stripe.Points.Count - 2] - stripe.Points[stripe.Points.Count - 1];

					// The corner mesh types at both ends supply the sizes and pivots GetDirection
					// uses to set how far the stripe ends are pushed; meshSize for the stripe's
					// own type sets the sampling step.
					var meshType = GetTerrainMeshType(prevStripe.SurfaceType, stripe.SurfaceType);
					var nextMeshType = GetTerrainMeshType(stripe.SurfaceType, nextStripe.SurfaceType);

					var meshSize = parameters.GetMeshSize(GetTerrainMeshType(stripe.SurfaceType));
					var meshSize0 = parameters.GetMeshSize(meshType);

					var meshPivot = parameters.GetMeshPivot(meshType);
					var meshSize1 = parameters.GetMeshSize(nextMeshType);
					var meshPivot1 = parameters.GetMeshPivot(nextMeshType);

					var mshStartVector = stripe.GetDirection(offsetStartVector, meshSize0, meshPivot);
					mshStartVector.z = 0;
					var mshEndVector = stripe.GetDirection(offsetEndVector, meshSize1, meshPivot1);
					mshEndVector.z = 0;

					// p and p1 straddle the first point, and p2 and p3 the last, by plus and minus
					// the full GetDirection vector.
					var p = stripe.Points[0] - mshStartVector;
					var p1 = stripe.Points[0] + mshStartVector;
					var p2 = stripe.Points[stripe.Points.Count - 1] + mshEndVector;
					var p3 = stripe.Points[stripe.Points.Count - 1] - mshEndVector;

					stripe.Points.RemoveAt(stripe.Points.Count - 1);
					stripe.Points.RemoveAt(0);

					stripe.Points.Insert(0, p1);
					stripe.Points.Insert(0, p);
					stripe.Points.Add(p2);
					stripe.Points.Add(p3);

					var stripeSpline = new SplineGeometry(stripe.Points);
					splines.Add(stripeSpline);

					var p0 = stripeSpline.BasicPointsDistances[1];
					var b0 = stripeSpline.BasicPointsDistances[stripeSpline.BasicPointsDistances.Count - 2];
					var points = new List<Vector> { start };

					var count = (int)MathF.Round((b0 - p0) / meshSize.x);
					var distStep = (b0 - p0) / count;
					for (float d = p0; d <= b0; d += distStep)
						points.Add(stripeSpline.GetPointByDist(d));

					var arr2 = points.ToArray();
					contourPoints.AddRange(arr2);
				}

				calcData.Add(contourPoints.ToArray());
			}

			var stripeCounter = 0;
			foreach (var contour in result.CalcData.StripeData)
			{
				foreach (var stripe in contour)
				{
					var contourPoints = stripe.Points.ToArray();
					switch (stripe.SurfaceType)
					{
						case TerrainSurfaceType.Top:
							stripe.Revert = contourPoints.Last().x < contourPoints.First().x;
							break;
						case TerrainSurfaceType.Bottom:
							stripe.Revert = contourPoints.Last().x > contourPoints.First().x;
							break;
						case TerrainSurfaceType.Left:
							stripe.Revert = contourPoints.Last().y < contourPoints.First().y;
							break;
						case TerrainSurfaceType.Right:
							stripe.Revert = contourPoints.Last().y > contourPoints.First().y;
							break;
					}

					if (stripe.Revert)
						contourPoints = contourPoints.Revert();

					splines[stripeCounter] = new SplineGeometry(contourPoints.ToList());
					stripeCounter++;
				}
			}

			stripeCounter = 0;
			result.CalcData.Splines = splines;
			result.CalcData.SplinesSpurces = sourceSplines;
			result.CalcData.SplineContours = calcData.ToArray();

			foreach (var contour in result.CalcData.StripeData)
			{
				foreach (var stripe in contour)
				{
					var stripeSpline = splines[stripeCounter];

					var distances = stripeSpline.BasicPointsDistances.ToList();
					distances.RemoveAt(0);
					distances.RemoveAt(distances.Count - 1);

					var distancesArray = distances.ToArray();
					var totalContourDistance = 0f;
					for (var i = 1; i < distancesArray.Length; i++)
					{
						var d = distancesArray[i] - distancesArray[i - 1];
						totalContourDistance += d > 0
							? d
							: stripeSpline.BasicPointsDistances.Last() - distancesArray[i - 1];
					}

					totalContourDistance -= 0.001f;

					// The quad size and pivot come from the stripe's own type.
					var meshType = GetTerrainMeshType(stripe.SurfaceType);
					var meshSize = parameters.GetMeshSize(meshType);
					var meshPivot = parameters.GetMeshPivot(meshType);

					var width = meshSize.x;
					var meshSpans = (int)Math.Round(totalContourDistance / width);
					var meshStep = totalContourDistance / meshSpans;
					meshSpans += 1;

					var points = new Vector[meshSpans];

					var d1 = distancesArray.First();
					for (var i = 0; i < meshSpans; i++)
					{
						d1 %= stripeSpline.BasicPointsDistances.Last();
						points[i] = stripeSpline.GetPointByDist(d1);
						d1 += meshStep;
					}

					var normals = new Vector[points.Length];
					for (var i = 0; i < points.Length; i++)
					{
						if (i == 0 || i == points.Length - 1)
						{
							normals[i] = stripe.GetNormalFromType();
						}
						else
						{
							var p0 = points[i + 1] - points[i];
							p0 = p0.RotateZ90CW();

							var p1 = points[i] - points[i - 1];
							p1 = p1.RotateZ90CW();

							var np = p0.Normalize() + p1.Normalize();
							normals[i] = stripe.FixNormalFromType(np.Normalize());
						}
					}

					// my is how far each quad reaches along the normal and max how far against it,
					// summing to meshSize.y. Example: size 64 and pivot 16 give 16 and 48.
					var my = meshPivot.y;
					var max = meshSize.y - meshPivot.y;
					for (var i = 0; i < points.Length - 1; i++)
					{
						var xy0 = points[i] + normals[i] * my - new Vector(0, 0, 0.1f);
						var xy1 = points[i + 1] + normals[i + 1] * my - new Vector(0, 0, 0.1f);
						// xy00 and xy10 lie on the sampled line; the collision polygon runs from
						// there to the quad's inner edge and leaves out the part on the normal's
						// side.
						var xy00 = points[i] + normals[i] * 0 - new Vector(0, 0, 0.1f);
						var xy10 = points[i + 1] + normals[i + 1] * 0 - new Vector(0, 0, 0.1f);
						var xy1_1 = points[i + 1] - normals[i + 1] * max - new Vector(0, 0, 0.1f);
						var xy0_1 = points[i] - normals[i] * max - new Vector(0, 0, 0.1f);

						var terrainMeshData = new SurfaceMeshData();
						// The default UVs run u from 1 to 0 along the span; Bottom stripes replace
						// them with u from 0 to 1 and v flipped.
						terrainMeshData.Vertices = new[]
						{
							new RenderVertexModel(xy0, 0xffffffff, 1, 0),
							new RenderVertexModel(xy1, 0xffffffff, 0, 0),
							new RenderVertexModel(xy1_1, 0xffffffff, 0, 1),
							new RenderVertexModel(xy0_1, 0xffffffff, 1, 1),
						};
						terrainMeshData.Indices = MeshSpriteBase.QuadIndices;

						var t0 = new Triangle(xy0, xy1, xy1_1);
						var t1 = new Triangle(xy0, xy1_1, xy0_1);
						var t00 = new Triangle(xy0, xy1, xy0_1);
						var t10 = new Triangle(xy1, xy1_1, xy0_1);

						var s0 = t0.Square();
						var s1 = t1.Square();
						var s00 = t00.Square();
						var s10 = t10.Square();

						if (MathF.Abs(s0 - s1) > MathF.Abs(s00 - s10))
						{
							terrainMeshData.Indices = new ushort[] { 0, 1, 3, 1, 2, 3 };
						}

						switch (stripe.SurfaceType)
						{
							case TerrainSurfaceType.Top:
								terrainMeshData.MeshType = SurfaceMeshType.Top;
								break;
							case TerrainSurfaceType.Bottom:
								terrainMeshData.MeshType = SurfaceMeshType.Bottom;
								terrainMeshData.Vertices = new[]
								{
									new RenderVertexModel(xy0, 0xffffffff, 0, 1),
									new RenderVertexModel(xy1, 0xffffffff, 1, 1),
									new RenderVertexModel(xy1_1, 0xffffffff, 1, 0),
									new RenderVertexModel(xy0_1, 0xffffffff, 0, 0),
								};
								break;
							case TerrainSurfaceType.Left:
								terrainMeshData.MeshType = SurfaceMeshType.Left;
								break;
							case TerrainSurfaceType.Right:
								terrainMeshData.MeshType = SurfaceMeshType.Right;
								break;
						}

						terrainMeshData.Bodies = new MeshBody[]
						{
							new MeshBodyPolygon
							{
								Points = new[]
								{
									xy00,
									xy10,
									xy1_1,
									xy0_1,
								},
							},
						};

						meshes.Add(terrainMeshData);
					}

					stripeCounter++;
				}
			}

			// When the first stripe is reverted, the stripes are walked in reverse and every
			// StartPoint is set to its EndPoint, which changes those stripe objects in CalcData as
			// well.
			foreach (var contour in result.CalcData.StripeData)
			{
				var workContour = contour;
				var reverted = new List<TerrainSurfaceStripeData>();
				if (workContour[0].Revert)
				{
					for (var i = workContour.Count - 1; i >= 0; i--)
					{
						workContour[i].StartPoint = workContour[i].EndPoint;
						reverted.Add(workContour[i]);
					}
					workContour = reverted;
				}

				// Each stripe gets a cap at its start, sized by the change from the previous
				// stripe, which wraps to the last one.
				for (var stripeIndex = 0; stripeIndex < workContour.Count; stripeIndex++)
				{
					var prev = stripeIndex == 0 ? workContour.Count - 1 : stripeIndex - 1;

					var prevStripe = workContour[prev];
					var stripe = workContour[stripeIndex];

					var nextMeshType = GetTerrainMeshType(prevStripe.SurfaceType, stripe.SurfaceType);

					var meshSize1 = parameters.GetMeshSize(nextMeshType);
					var meshPivot1 = parameters.GetMeshPivot(nextMeshType);

					var start = stripe.StartPoint + new Vector(0, 0, 0);

					const int added = 0;
					// The quad spans -pivot.x to size.x - pivot.x in x and pivot.y - size.y to
					// pivot.y in y, axis-aligned around the start. Example: size 32 by 32 with
					// pivot 8, 24 gives x from -8 to 24 and y from -8 to 24.
					var pivotX = -meshPivot1.x;
					var endX = meshSize1.x - meshPivot1.x;

					var pivotY = meshPivot1.y;
					var endY = meshPivot1.y - meshSize1.y;

					var leftMiddle = start + new Vector(pivotX, added, -0.1f);
					var rightMiddle = start + new Vector(endX, added, -0.1f);
					var bottomMiddle = start + new Vector(0, endY, -0.1f);
					var topMiddle = start + new Vector(0, pivotY, -0.1f);
					var center = start + new Vector(0, added, -0.1f);

					var xy0 = start + new Vector(pivotX, endY, -0.1f);
					var xy1 = start + new Vector(pivotX, pivotY, -0.1f);
					var xy1_1 = start + new Vector(endX, pivotY, -0.1f);
					var xy0_1 = start + new Vector(endX, endY, -0.1f);

					var terrainMeshData2 = new SurfaceMeshData
					{
						Vertices = new[]
						{
							new RenderVertexModel(xy0, 0xffffffff, 0, 1),
							new RenderVertexModel(xy1, 0xffffffff, 0, 0),
							new RenderVertexModel(xy1_1, 0xffffffff, 1, 0),
							new RenderVertexModel(xy0_1, 0xffffffff, 1, 1),
						},

						Indices = MeshSpriteBase.QuadIndices,
					};

					// The quad is cut into four quarter polygons around the start point, and each
					// change of type keeps one or two of them as collision bodies. Pairs without a
					// case, such as the same type twice, add no cap.
					var bottomLeftBody = new MeshBodyPolygon
					{
						Points = new[] { leftMiddle, center, bottomMiddle, xy0 },
					};
					var topLeftBody = new MeshBodyPolygon
					{
						Points = new[] { leftMiddle, xy1, topMiddle, center },
					};
					var topRightBody = new MeshBodyPolygon
					{
						Points = new[] { topMiddle, xy1_1, rightMiddle, center },
					};
					var bottomRightBody = new MeshBodyPolygon
					{
						Points = new[] { rightMiddle, xy0_1, bottomMiddle, center },
					};

					switch (prevStripe.SurfaceType)
					{
						case TerrainSurfaceType.Top:
							switch (stripe.SurfaceType)
							{
								case TerrainSurfaceType.Left:
									terrainMeshData2.Bodies = new MeshBody[] { bottomLeftBody, topRightBody };
									terrainMeshData2.MeshType = SurfaceMeshType.TopCapBottomLeft;
									break;
								case TerrainSurfaceType.Right:
									terrainMeshData2.Bodies = new MeshBody[] { bottomLeftBody };
									terrainMeshData2.MeshType = SurfaceMeshType.TopCapTopRight;
									break;
							}
							break;
						case TerrainSurfaceType.Bottom:
							switch (stripe.SurfaceType)
							{
								case TerrainSurfaceType.Left:
									terrainMeshData2.Bodies = new MeshBody[] { topRightBody };
									terrainMeshData2.MeshType = SurfaceMeshType.BottomCapBottomLeft;
									break;
								case TerrainSurfaceType.Right:
									terrainMeshData2.Bodies = new MeshBody[] { bottomLeftBody, topRightBody };
									terrainMeshData2.MeshType = SurfaceMeshType.BottomCapTopRight;
									break;
							}
							break;
						case TerrainSurfaceType.Left:
							switch (stripe.SurfaceType)
							{
								case TerrainSurfaceType.Top:
									terrainMeshData2.Bodies = new MeshBody[] { bottomRightBody };
									terrainMeshData2.MeshType = SurfaceMeshType.TopCapTopLeft;
									break;
								case TerrainSurfaceType.Bottom:
									terrainMeshData2.Bodies = new MeshBody[] { topLeftBody, bottomRightBody };
									terrainMeshData2.MeshType = SurfaceMeshType.BottomCapTopLeft;
									break;
							}

							break;
						case TerrainSurfaceType.Right:
							switch (stripe.SurfaceType)
							{
								case TerrainSurfaceType.Top:
									terrainMeshData2.Bodies = new MeshBody[] { topLeftBody, bottomRightBody };
									terrainMeshData2.MeshType = SurfaceMeshType.TopCapBottomRight;
									break;
								case TerrainSurfaceType.Bottom:
									terrainMeshData2.Bodies = new MeshBody[] { topLeftBody };
									terrainMeshData2.MeshType = SurfaceMeshType.BottomCapBottomRight;
									break;
							}

							break;
					}

					if (terrainMeshData2.MeshType != SurfaceMeshType.None)
						meshes.Add(terrainMeshData2);
				}
			}

			result.Meshes = meshes.ToArray();
			result.CalcData.Result = result;
			return result;
		}

		/// <summary>
		/// A one-to-one mapping from surface type to straight mesh type; a value outside the listed
		/// cases throws ArgumentOutOfRangeException.
		/// </summary>
		public static SurfaceMeshType GetTerrainMeshType(TerrainSurfaceType type)
		{
			switch (type)
			{
				case TerrainSurfaceType.None:
					return SurfaceMeshType.None;
				case TerrainSurfaceType.Top:
					return SurfaceMeshType.Top;
				case TerrainSurfaceType.Bottom:
					return SurfaceMeshType.Bottom;
				case TerrainSurfaceType.Left:
					return SurfaceMeshType.Left;
				case TerrainSurfaceType.Right:
					return SurfaceMeshType.Right;
				default:
					throw new ArgumentOutOfRangeException(nameof(type), type, null);
			}
		}

		/// <summary>
		/// Maps a change from prevType to type onto a corner cap type. Only a change between a
		/// horizontal type (Top, Bottom) and a vertical one (Left, Right) has a cap; the same or
		/// opposite types return None.
		/// </summary>
		public static SurfaceMeshType GetTerrainMeshType(TerrainSurfaceType prevType, TerrainSurfaceType type)
		{
			switch (prevType)
			{
				case TerrainSurfaceType.Top:
					switch (type)
					{
						case TerrainSurfaceType.Left:
							return SurfaceMeshType.TopCapBottomLeft;
						case TerrainSurfaceType.Right:
							return SurfaceMeshType.TopCapTopRight;
						default:
							break;
					}

					break;
				case TerrainSurfaceType.Bottom:
					switch (type)
					{
						case TerrainSurfaceType.Left:
							return SurfaceMeshType.BottomCapBottomLeft;
						case TerrainSurfaceType.Right:
							return SurfaceMeshType.BottomCapTopRight;
						default:
							break;
					}

					break;
				case TerrainSurfaceType.Right:
					switch (type)
					{
						case TerrainSurfaceType.Top:
							return SurfaceMeshType.TopCapBottomRight;
						case TerrainSurfaceType.Bottom:
							return SurfaceMeshType.BottomCapBottomRight;
						default:
							break;
					}

					break;
				case TerrainSurfaceType.Left:
					switch (type)
					{
						case TerrainSurfaceType.Top:
							return SurfaceMeshType.TopCapTopLeft;
						case TerrainSurfaceType.Bottom:
							return SurfaceMeshType.BottomCapTopLeft;
						default:
							break;
					}

					break;
			}

			return SurfaceMeshType.None;
		}

		/// <summary>
		/// Adds value only when no item in the list matches it in x and y under Vector.EqualXY; the
		/// scan is linear in the list length.
		/// </summary>
		private static void AddVertexToListIsNotExistsXY(Vector value, List<Vector> list)
		{
			foreach (var item in list)
			{
				if (Vector.EqualXY(item, value))
					return;
			}

			list.Add(value);
		}
	}
}
