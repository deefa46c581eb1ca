/*
 * Builds the vertex and index lists for three kinds of 2D mesh: an elliptical ring that fades in
 * from a transparent inner edge, a table of cells with separate column and row sizes, and strip
 * indexing for a rope whose vertices come in pairs. CreateHole and CreateTable clear both lists
 * before refilling them. CreateRopeIndexing reads Vertices that are already filled and appends to
 * Indices. Every index is cast to ushort, so vertex positions above 65535 do not fit.
 */
using RenriNex.Platform.Rendering;
using RenriNex.Core;
using RenriNex.Mathematics;

namespace RenriNex.Objects.Models.Resources.Mesh
{
	public class ResourceMeshBuffer
	{
		public BranoniaList<RenderVertex> Vertices = new BranoniaList<RenderVertex> ();
		public BranoniaList<ushort> Indices = new BranoniaList<ushort> ();

		void AddIndex(int i)
		{
			Indices.Add((ushort)i);
		}

		/// <summary>
		/// Builds three concentric elliptical rings of detail vertices each. The first ring sits at
		/// radii (rx, ry), and each later ring grows by w0 and then by w1. The inner band fades
		/// from transparent to color, and the outer band is solid.
		/// </summary>
		public void CreateHole(float rx, float ry, float w0, float w1, int detail, Color color, Vector center, bool insideTransparent)
		{			
			Vertices.Clear ();
			Indices.Clear ();

			var rxs = new [] {rx, rx + w0, rx + w0 + w1 };
			var rys = new [] {ry, ry + w0, ry + w0 + w1 };
			var cs = new uint[] { color.MakeTransparent (0).Value, color.Value, color.Value};

			for (int j = 0; j < 3; j++) {
				var r = rxs [j];
				var irr = rys [j];
				var c = cs [j];
				for (int i = 0; i < detail; i++) {
					// The angle step is 2π/detail, so detail=4 places vertices at 0, 90, 180 and
					// 270 degrees.
					var s = i * 6.2831855f / detail;
					var x = center.x + MathF.Cos (s) * r;
					var y = center.y + MathF.Sin (s) * irr;
					Vertices.Add (new RenderVertex (x, y, center.z, c, 0, 0));
				}
			}

			// cnt marks where the optional inner fill starts. With detail=4 the rings use vertices
			// 0-3, 4-7 and 8-11, the fill ring uses 12-15 and the center is 16.
			var cnt = Vertices.Count;
			if (insideTransparent) {
				for (int i = 0; i < detail; i++) {
					var s = i * 6.2831855f / detail;
					var x = center.x + MathF.Cos (s) * rx;
					var y = center.y + MathF.Sin (s) * ry;
					Vertices.Add (new RenderVertex (x, y, center.z, cs [0], 0, 0));
				}
				Vertices.Add (new RenderVertex (center.x, center.y, center.z, cs [0], 0, 0));
			}

			var idx = 0;
			for (int j = 0; j < 2; j++) {
				// The seam quad, which joins the last vertex of a ring to its first, is emitted
				// here, and the loop below covers the remaining detail-1 quads.
				Indices.Add ((ushort)(idx + detail - 1));
				Indices.Add ((ushort)(idx));
				Indices.Add ((ushort)(idx + detail + detail - 1));

				Indices.Add ((ushort)(idx));
				Indices.Add ((ushort)(idx + detail));
				Indices.Add ((ushort)(idx + detail + detail - 1));

				for (int i = 0; i < detail - 1; i++) {
					Indices.Add ((ushort)(idx));
					Indices.Add ((ushort)(idx + 1));
					Indices.Add ((ushort)(idx + detail));
					Indices.Add ((ushort)(idx + 1));
					Indices.Add ((ushort)(idx + detail + 1));
					Indices.Add ((ushort)(idx + detail));
					idx++;
				}
				// Steps past the ring's last vertex, so idx starts the next ring at a multiple of
				// detail.
				idx++;
			}

			if (insideTransparent) {
				idx = cnt;
				var ocidx = (Vertices.Count - 1);
				Indices.Add ((ushort)(idx + detail - 1));
				Indices.Add ((ushort)(idx));
				Indices.Add ((ushort)(ocidx));

				for (int i = 0; i < detail; i++) {
					Indices.Add ((ushort)(idx));
					Indices.Add ((ushort)(idx + 1));
					Indices.Add ((ushort)(ocidx));
					idx++;
				}
			}
		}

		public void CreateTable(MeshTableCoord[] width, MeshTableCoord[] height, Color color, Vector center)
		{
			Vertices.Clear ();
			Indices.Clear ();

			var w = 0f;
			foreach (var t in width)
				w += t.Size;
			var h = 0f;
			foreach (var t in height)
				h += t.Size;

			// Vertices go row by row from the minimum x and y, with width.Length+1 vertices per
			// row. Texture coordinates accumulate TextureSize the same way.
			var y = center.y - (h * 0.5f);
			var ty = 0f;
			for (int i = 0; i <= height.Length; i++) {
				var x = center.x - (w * 0.5f);
				var tx = 0f;
				for (int j = 0; j <= width.Length; j++) {
					Vertices.Add (new RenderVertex (x, y, center.z, color.Value, tx, ty));
					if (j == width.Length)
						break;
					x += width [j].Size;
					tx += width [j].TextureSize;
				}
				if (i == height.Length)
					break;
				y += height [i].Size;
				ty += height [i].TextureSize;
			}

			var idx = 0;
			for (int i = 0; i < height.Length; i++) {
				for (int j = 0; j < width.Length; j++) {
					Indices.Add ((ushort)idx);
					Indices.Add ((ushort)(idx + 1));
					Indices.Add ((ushort)(idx + width.Length + 1));

					Indices.Add ((ushort)(idx + 1));
					Indices.Add ((ushort)(idx + width.Length + 2));
					Indices.Add ((ushort)(idx + width.Length + 1));
					idx++;
				}
				// Skips the last vertex of each row. With two columns and one row, the cells
				// become (0,1,3),(1,4,3) and (1,2,4),(2,5,4).
				idx++;
			}
		}

		public void CreateRopeIndexing()
		{
			// Each pair of vertices is one cross-section, and each two adjacent pairs make a quad.
			// With 5 vertices ln is 1, so only vertices 0-3 get indices.
			var ln = Vertices.Count / 2 - 1;
			Indices.Reserve (ln * 6);

			for (int i = 0; i < ln; i++) {
				var idx = i * 2;
				AddIndex (idx + 0);
				AddIndex (idx + 1);
				AddIndex (idx + 2);
				AddIndex (idx + 1);
				AddIndex (idx + 3);
				AddIndex (idx + 2);
			}
		}

		public void Clear()
		{
			Vertices.Clear ();
			Indices.Clear ();
		}
	}
}
