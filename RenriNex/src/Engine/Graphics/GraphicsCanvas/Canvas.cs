/*
 * Collects drawing calls into a run of batch buffers, each tied to one render type and one
 * texture, and records the drawn geometry as triangles, edges and a bounding box. Every Draw
 * method first calls ActualizeBuffer. That method keeps appending to the current buffer while the
 * type and texture still match, and otherwise moves to the next buffer slot, reusing buffers kept
 * from earlier use. Clear resets the used-buffer count and the recorded geometry but keeps the
 * buffers. Reorder and Render then walk only the buffers used since that Clear, in the order they
 * were started.
 */
using System;
using System.Collections.Generic;
using RenriNex.Engine.Content;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Platform.Rendering;

namespace RenriNex.Engine.Graphics.GraphicsCanvas
{
	public class Canvas : IDisposable
	{
		public ICanvasUpdater RenderItem;
		public ContentBundle ContentBundle;

		/// <summary>
		/// Buffer that receives vertices; once a Draw call has started a buffer it is
		/// _batchBuffers[_buffersCount - 1], but after Clear it still points at a stale buffer
		/// until the next ActualizeBuffer.
		/// </summary>
		private ICanvasBatchBuffer _actualBuffer;

		/// <summary>
		/// Number of leading _batchBuffers entries in use since the last Clear; entries past it are
		/// kept only for reuse.
		/// </summary>
		private int _buffersCount;

		public override string ToString()
		{
			return RenderItem != null ? RenderItem.ToString() : base.ToString();
		}

		/// <summary>
		/// Grown through Bounds.Test by every vertex position the Draw methods add, including
		/// transformed positions in the textured DrawQuads.
		/// </summary>
		public Bounds Bounds = new Bounds();

		/// <summary>
		/// Copy of the drawn geometry in call order: Solid and Textured calls add to Triangles,
		/// Edges calls add to Edges.
		/// </summary>
		public List<Triangle> Triangles = new List<Triangle>();
		public List<Edge> Edges = new List<Edge>();

		/// <summary>
		/// Only grows; Clear never removes or disposes entries, so buffers survive between frames.
		/// </summary>
		private readonly List<ICanvasBatchBuffer> _batchBuffers = new List<ICanvasBatchBuffer>();

		public float PixelSize = 1f;

		/// <summary>
		/// Buffers are not disposed here; the next ActualizeBuffer starts again at slot 0 and
		/// resets it.
		/// </summary>
		public void Clear()
		{
			_buffersCount = 0;

			Triangles.Clear();
			Edges.Clear();
			Bounds.Clear();
		}

        public void DrawTriangles(Color color, Vector[] points)
        {
            // Points are read as consecutive triples. The vertex loop adds every point, but
            // Triangles gets only complete triples: 7 points give 7 vertices and 2 triangles.
            // Colors are premultiplied.
            if (points.Length == 0) return;

            ActualizeBuffer(RenderType.Solid);

            for (int i = 0; i < points.Length; i++)
            {
                _actualBuffer.AddVertex(points[i], color.Premul());
                Bounds.Test(points[i]);
            }

			for (int i = 0; i < points.Length / 3; i++)
				Triangles.Add(new Triangle(points[i * 3], points[i * 3 + 1], points[i * 3 + 2]));
		}
		
		/// <summary>
		/// Each index triple becomes three line segments (six vertices) outlining the triangle, so
		/// an edge shared by two triangles is emitted twice. The color is passed as given, without
		/// Premul.
		/// </summary>
		public void DrawTrianglesEdges(Color color, Vector[] points, ushort[] indices)
		{
			if (points.Length == 0) return;

			ActualizeBuffer(RenderType.Edges);

			for (int i = 0; i < indices.Length / 3; i++)
			{
				int j = i * 3;
				int k = i * 3 + 1;
				int l = i * 3 + 2;

				_actualBuffer.AddVertex(points[indices[j]], color);
				_actualBuffer.AddVertex(points[indices[k]], color);
				Edges.Add(new Edge(points[indices[j]], points[indices[k]]));

				_actualBuffer.AddVertex(points[indices[k]], color);
				_actualBuffer.AddVertex(points[indices[l]], color);
				Edges.Add(new Edge(points[indices[k]], points[indices[l]]));

				_actualBuffer.AddVertex(points[indices[l]], color);
				_actualBuffer.AddVertex(points[indices[j]], color);
				Edges.Add(new Edge(points[indices[l]], points[indices[j]]));

				Bounds.Test(points[indices[j]]);
				Bounds.Test(points[indices[k]]);
				Bounds.Test(points[indices[l]]);
			}
		}

        /// <summary>
        /// Each Triangle adds its A, B, C in that order; the color is passed without Premul here.
        /// </summary>
        public void DrawTriangles(Color color, Triangle[] triangles)
        {
            if (triangles.Length == 0) return;

            ActualizeBuffer(RenderType.Solid);

			for (int i = 0; i < triangles.Length; i++)
			{
				_actualBuffer.AddVertex(triangles[i].A, color);
				_actualBuffer.AddVertex(triangles[i].B, color);
				_actualBuffer.AddVertex(triangles[i].C, color);

				Bounds.Test(triangles[i].A);
				Bounds.Test(triangles[i].B);
				Bounds.Test(triangles[i].C);
			}

            for (int i = 0; i < triangles.Length; i++)
            {
                Triangles.Add(triangles[i]);
			}
		}

		/// <summary>
		/// Each vertex keeps its own color, passed as given; Triangles records only complete
		/// triples of positions.
		/// </summary>
		public void DrawTriangles(SolidVertex[] points)
		{
			if (points.Length == 0) return;

			ActualizeBuffer(RenderType.Solid);

			for (int i = 0; i < points.Length; i++)
			{
				_actualBuffer.AddVertex(points[i].Position, points[i].Color);
				Bounds.Test(points[i].Position);
			}

			for (int i = 0; i < points.Length / 3; i++)
				Triangles.Add(new Triangle(points[i * 3].Position, points[i * 3 + 1].Position, points[i * 3 + 2].Position));
		}

        /// <summary>
        /// Every four vertices form a quad, split along the 0–2 diagonal into (0,1,2) and (0,2,3):
        /// 8 vertices give 12 buffer vertices and 4 triangles. A null texture returns before any
        /// buffer is touched, and a trailing group of fewer than four vertices is ignored.
        /// </summary>
        public void DrawBatch(RenderVertex[] batch, Texture texture)
        {
            if (batch.Length == 0) return;
            if (texture == null) return;

            ActualizeBuffer(RenderType.Textured, texture.RenderTexture);
            
            for (int i = 0; i < batch.Length / 4; i++)
            {
                int j = i * 4;

                _actualBuffer.AddVertex(batch[j + 0]);
                _actualBuffer.AddVertex(batch[j + 1]);
                _actualBuffer.AddVertex(batch[j + 2]);

                _actualBuffer.AddVertex(batch[j + 0]);
                _actualBuffer.AddVertex(batch[j + 2]);
                _actualBuffer.AddVertex(batch[j + 3]);

                Bounds.Test(batch[j + 0].Position);
                Bounds.Test(batch[j + 1].Position);
                Bounds.Test(batch[j + 2].Position);
                Bounds.Test(batch[j + 3].Position);

                Triangles.Add(new Triangle(batch[j + 0].Position, batch[j + 1].Position, batch[j + 2].Position));
                Triangles.Add(new Triangle(batch[j + 0].Position, batch[j + 2].Position, batch[j + 3].Position));
            }
        }

        /// <summary>
        /// A null texture is allowed and becomes a Textured buffer keyed by a null ITexture.
        /// Vertices are read through index triples, and the guard checks points only, so empty
        /// indices draw nothing.
        /// </summary>
        public void DrawMesh(Texture texture, RenderVertex[] points, ushort[] indices)
        {
            if (points.Length == 0) return;

            ActualizeBuffer(RenderType.Textured, texture == null ? (ITexture) null : texture.RenderTexture);

            for (int i = 0; i < indices.Length/3; i++)
            {
                int j = i*3;

                _actualBuffer.AddVertex(points[indices[j + 0]]);
                _actualBuffer.AddVertex(points[indices[j + 1]]);
                _actualBuffer.AddVertex(points[indices[j + 2]]);
                
                Bounds.Test(points[indices[j + 0]].Position);
                Bounds.Test(points[indices[j + 1]].Position);
                Bounds.Test(points[indices[j + 2]].Position);
                
                Triangles.Add(new Triangle(points[indices[j + 0]].Position, points[indices[j + 1]].Position,
                    points[indices[j + 2]].Position));
            }
        }

		/// <summary>
		/// Same quad split as DrawBatch, 0–2 diagonal, with premultiplied color: 4 points give 6
		/// vertices and 2 triangles.
		/// </summary>
		public void DrawQuads(Color color, Vector[] points)
		{
			if (points.Length == 0) return;

			ActualizeBuffer(RenderType.Solid);

			for (int i = 0; i < points.Length / 4; i++)
			{
				int j = i * 4;

				_actualBuffer.AddVertex(points[j + 0], color.Premul());
				_actualBuffer.AddVertex(points[j + 1], color.Premul());
				_actualBuffer.AddVertex(points[j + 2], color.Premul());
				_actualBuffer.AddVertex(points[j + 0], color.Premul());
				_actualBuffer.AddVertex(points[j + 2], color.Premul());
				_actualBuffer.AddVertex(points[j + 3], color.Premul());
				
				Bounds.Test(points[j + 0]);
				Bounds.Test(points[j + 1]);
				Bounds.Test(points[j + 2]);
				Bounds.Test(points[j + 3]);
				
				Triangles.Add(new Triangle(points[j + 0], points[j + 1], points[j + 2]));
				Triangles.Add(new Triangle(points[j + 0], points[j + 2], points[j + 3]));
			}
		}

		/// <summary>
		/// Each corner is multiplied by transform before use. Corners 0..3 get fixed UVs (0,1),
		/// (0,0), (1,0), (1,1), so the whole texture covers every quad.
		/// </summary>
		public void DrawQuads(Texture texture, Color color, Vector[] points, Matrix transform)
		{
			if (points.Length == 0) return;

			ActualizeBuffer(RenderType.Textured, texture == null ? (ITexture) null : texture.RenderTexture);

			for (int i = 0; i < points.Length / 4; i++)
			{
				int j = i * 4;

				Vector2[] uv = new Vector2[]
				{
					new Vector2(0, 1),
					new Vector2(0, 0),
					new Vector2(1, 0),
					new Vector2(1, 1),
				};

				Vector[] pts = new Vector[]
				{
					points[j + 0] * transform,
					points[j + 1] * transform,
					points[j + 2] * transform,
					points[j + 3] * transform,
				};

				_actualBuffer.AddVertex(pts[0], uv[0], color.Premul());
				_actualBuffer.AddVertex(pts[1], uv[1], color.Premul());
				_actualBuffer.AddVertex(pts[2], uv[2], color.Premul());
				_actualBuffer.AddVertex(pts[0], uv[0], color.Premul());
				_actualBuffer.AddVertex(pts[2], uv[2], color.Premul());
				_actualBuffer.AddVertex(pts[3], uv[3], color.Premul());
				
				Bounds.Test(pts[0]);
				Bounds.Test(pts[1]);
				Bounds.Test(pts[2]);
				Bounds.Test(pts[3]);
				
				Triangles.Add(new Triangle(pts[0], pts[1], pts[2]));
				Triangles.Add(new Triangle(pts[0], pts[2], pts[3]));
			}
		}

		/// <summary>
		/// Points are read as pairs, one line segment per pair; an odd last point is added as a
		/// vertex but gets no Edge.
		/// </summary>
		public void DrawEdges(Color color, Vector[] points)
		{
			if (points.Length == 0) return;

			ActualizeBuffer(RenderType.Edges);

			for (int i = 0; i < points.Length; i++)
			{
				_actualBuffer.AddVertex(points[i], color.Premul());
				Bounds.Test(points[i]);
			}

			for (int i = 0; i < points.Length / 2; i++)
				Edges.Add(new Edge(points[i * 2], points[i * 2 + 1]));
		}

		/// <summary>
		/// n points give n − 1 segments (2(n − 1) vertices); closed adds last-to-first, so 4 closed
		/// points give 4 segments and 8 vertices. Fewer than two points returns before
		/// ActualizeBuffer, so no buffer is started.
		/// </summary>
		public void DrawPolyline(Color color, Vector[] points, bool closed = false)
		{
			if(points.Length == 0) return;
			if (points.Length == 1) return;

			ActualizeBuffer(RenderType.Edges);

			var firstVertex = new SolidVertex(points[0], color);

			Bounds.Test(points[0]);

			var lastVertex = firstVertex;

			for (int i = 1; i < points.Length; i++)
			{
				Bounds.Test(points[i]);

				_actualBuffer.AddVertex(lastVertex.Position, lastVertex.Color.Premul());

				var nv = new SolidVertex(points[i], color);

				_actualBuffer.AddVertex(nv.Position, nv.Color.Premul());

				Edges.Add(new Edge(lastVertex.Position, nv.Position));
				lastVertex = nv;
			}
			if (closed)
			{
				_actualBuffer.AddVertex(lastVertex.Position, lastVertex.Color.Premul());
				_actualBuffer.AddVertex(firstVertex.Position, firstVertex.Color.Premul());

				Edges.Add(new Edge(lastVertex.Position, firstVertex.Position));
			}
		}

		/// <summary>
		/// Calls UpdateBuffers on each buffer used since the last Clear; later slots are left
		/// alone.
		/// </summary>
		public void Reorder()
		{
			for (int i = 0; i < _buffersCount; i++)
			{
				_batchBuffers[i].UpdateBuffers();
			}
		}

		/// <summary>
		/// Skipped entirely when a RenderItem exists and is not visible; without a RenderItem it
		/// always renders. Buffers render in start order, so later draw calls come after earlier
		/// ones.
		/// </summary>
		public void Render(CameraBase camera)
		{
			if (RenderItem != null && !RenderItem.IsVisible) return;

			for (int i = 0; i < _buffersCount; i++)
			{
				_batchBuffers[i].Render(camera);
			}
		}

		/// <summary>
		/// A new slot is started when none is in use or when the type or texture differs from the
		/// current one, with the texture compared by reference. Solid, Solid, Textured(T), Solid
		/// uses three buffers. A reused slot created for another type is disposed and replaced.
		/// Texture and Reset are applied whether the slot is new or reused.
		/// </summary>
		private void ActualizeBuffer(RenderType renderType, ITexture texture = null)
		{
			// The count test comes first because after Clear _actualBuffer is stale, so comparing
			// against it could append to an old buffer.
			if (_buffersCount == 0 || renderType != _actualBuffer.RenderType || texture != _actualBuffer.Texture)
			{
				_buffersCount++;

				if (_buffersCount > _batchBuffers.Count)
				{
					_batchBuffers.Add(CanvasBatchBufferFactory.CreateBuffer(renderType));
				}

				_actualBuffer = _batchBuffers[_buffersCount - 1];

				if (_actualBuffer.RenderType != renderType)
				{
					if (_batchBuffers[_buffersCount - 1] != null) _batchBuffers[_buffersCount - 1].Dispose();
					_actualBuffer = _batchBuffers[_buffersCount - 1] = CanvasBatchBufferFactory.CreateBuffer(renderType);
				}

				_actualBuffer.Texture = texture;
				_actualBuffer.Reset();
			}
		}

		/// <summary>
		/// Disposes every buffer ever created, including those past _buffersCount.
		/// </summary>
		public void Dispose()
		{
			foreach (var buffer in _batchBuffers)
			{
				buffer.Dispose();
			}
		}
	}
}
