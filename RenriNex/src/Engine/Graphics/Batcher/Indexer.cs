/*
 * Defines how a run of vertices is turned into triangle indices. Shared quad and triangle indexers
 * are created on first access.
 */
namespace RenriNex.Engine.Graphics.Batcher
{
	public abstract class Indexer
	{
		/// <summary>
		/// Holds one quad as two triangles, 0-1-2 and 0-2-3.
		/// </summary>
		public static ushort[] QuadIndices = new ushort[]
		{
			0, 1, 2, 0, 2, 3
		};

		private static Indexer _quads;
		public static Indexer Quads 
		{
			get { return _quads ?? (_quads = new QuadsIndexer()); }
		}

		private static Indexer _triangles;
		public static Indexer Triangles
		{
			get { return _triangles ?? (_triangles = new TrianglesIndexer()); }
		}

		public abstract int GetIndexesCount(int verticesCount);

		/// <summary>
		/// offset is the position in the destination array, and startIndex is the first vertex that
		/// the indices refer to.
		/// </summary>
		public abstract void DoIndexing(ushort[] indices, int offset, int verticesCount, int startIndex = 0);

		/// <summary>
		/// Allocates an array of exactly the reported size and fills it from position 0 for
		/// vertices starting at 0.
		/// </summary>
		public ushort[] CreateIndices(int verticesCount)
		{
			var indices = new ushort[GetIndexesCount(verticesCount)];
			DoIndexing(indices, 0, verticesCount, 0);

			return indices;
		}
	}
}
