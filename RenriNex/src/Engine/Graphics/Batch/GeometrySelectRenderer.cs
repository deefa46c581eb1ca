/*
 * Tests whether any geometry sent through the renderer interface touches a view frustum, without
 * drawing anything. ApplyMatrix must come first: it builds the frustum and stores the matrix that
 * vertex positions are multiplied by. Between Start and Finish, each sprite or mesh call is split
 * into triangles, and the first triangle the frustum includes sets IsInFrustum. Lighting, mask and
 * other state calls are ignored.
 */
using System.Collections.Generic;

using RenriNex.Engine.Graphics.Batcher;
using RenriNex.Engine.Graphics.GeometryTree;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Platform.Rendering;

namespace RenriNex.Engine.Graphics.Batch
{
	public class GeometrySelectRenderer : IGeometryRenderer
	{
		/// <summary>
		/// Once set to true, it stays true until Start or Finish, and later geometry calls return
		/// at once without testing. Finish clears it, so callers must read it before calling
		/// Finish.
		/// </summary>
		public bool IsInFrustum;
		private Frustum _frustum;
		private Matrix _projectionMatrix;

		private const int IndicesSize = 256;

		/// <summary>
		/// The frustum comes from frustumMatrix, but each vertex is transformed by projectionMatrix
		/// before it is tested against that frustum.
		/// </summary>
		public void ApplyMatrix(Matrix frustumMatrix, Matrix projectionMatrix)
		{
			_projectionMatrix = projectionMatrix;

			_frustum = new Frustum(frustumMatrix);
		}

		public void SetupLightingMode(LightingMode mode)
		{
		}

		public void SetupLights(IEnumerable<IRenderLightItem> lights, Color ambient, Bounds renderBounds)
		{
		}

		public void Start()
		{
			IsInFrustum = false;
		}

		/// <summary>
		/// Clears the result exactly as Start does.
		/// </summary>
		public void Finish()
		{
			Start();
		}

		public void SetMask(byte mask)
		{
		}

		public void RenderMask(byte mask, Vector[] points, int pointsCount, ushort[] indices, int indicesCount)
		{
		}

		/// <summary>
		/// Sprites have no index array, so their triangles are generated with the quad indexer:
		/// every four points form two triangles.
		/// </summary>
		public void RenderSprite(Color highlightColor, RenderVertex[] points, int pointsCount)
		{
			if (IsInFrustum)
				return;

			if (ArePrimitivesInFrustum(Indexer.Quads, points, pointsCount, _projectionMatrix))
				IsInFrustum = true;
		}

		public void RenderMesh(RenderVertex[] points, ushort[] indices, int indicesCount)
		{
			if (IsInFrustum)
				return;

			if (ArePrimitivesInFrustum(indices, indicesCount, points, _projectionMatrix))
				IsInFrustum = true;
		}

		public void RenderMesh(Color highlightColor, RenderVertex[] points, int pointsCount, ushort[] indices, int indicesCount)
		{
			if (IsInFrustum)
				return;

			if (ArePrimitivesInFrustum(indices, indicesCount, points, _projectionMatrix))
				IsInFrustum = true;
		}

		public void RenderMesh(Color highlightColor, RenderVertex[] points, int pointsCount, ushort[] indices, int indicesCount, byte colorScale)
		{
			// colorScale plays no part in the frustum test, so this forwards to the overload
			// without it.
			RenderMesh(highlightColor, points, pointsCount, indices, indicesCount);
		}

		public void RenderSolidMesh(int z, RenderVertex[] points, int pointsCount, ushort[] indices, int indicesCount, byte colorScale)
		{
			if (IsInFrustum)
				return;

			if (ArePrimitivesInFrustum(indices, indicesCount, points, _projectionMatrix))
				IsInFrustum = true;
		}

		public void RenderStaticMesh(RenderVertex[] points, int pointsCount, ushort[] indices, int indicesCount, byte colorScale)
		{
			if (IsInFrustum)
				return;

			if(ArePrimitivesInFrustum(indices, indicesCount, points, _projectionMatrix))
				IsInFrustum = true;
		}

		/// <summary>
		/// A single Triangle instance is overwritten for each test rather than allocated per
		/// triangle.
		/// </summary>
		private readonly Triangle _triangle = new Triangle();
		private ushort[] _indices = new ushort[256];

		/// <summary>
		/// Reads the indices three at a time as triangles, transforms each corner, and stops at the
		/// first triangle the frustum includes. indicesCount is expected to be a multiple of three.
		/// If it is zero, the method returns false.
		/// </summary>
		public bool ArePrimitivesInFrustum<T>(ushort[] indices, int indicesCount, T[] vertices, Matrix transform) where T : IPositionGetter
		{
			var i = 0;
			while (i < indicesCount)
			{
				_triangle.A = vertices[indices[i++]].Position * transform;
				_triangle.B = vertices[indices[i++]].Position * transform;
				_triangle.C = vertices[indices[i++]].Position * transform;

				if (_frustum.Include(_triangle))
					return true;
			}

			return false;
		}

		public bool ArePrimitivesInFrustum<T>(Indexer indexer, T[] vertices, int verticesCount, Matrix transform) where T : IPositionGetter
		{
			// For 8 quad vertices, the indexer reports 12 indices, which form four triangles.
			var indicesLen = indexer.GetIndexesCount(verticesCount);

			// The scratch index array only grows, and it is reused by later calls.
			if (indicesLen > _indices.Length)
				_indices = new ushort[indicesLen];

			indexer.DoIndexing(_indices, 0, verticesCount, 0);

			var i = 0;
			while (i < indicesLen)
			{
				_triangle.A = vertices[_indices[i++]].Position * transform;
				_triangle.B = vertices[_indices[i++]].Position * transform;
				_triangle.C = vertices[_indices[i++]].Position * transform;

				if (_frustum.Include(_triangle))
					return true;
			}

			return false;
		}
	}
}
