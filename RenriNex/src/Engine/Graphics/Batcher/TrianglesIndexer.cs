/*
 * Fills an index buffer with a plain running count, one index per vertex, for vertices already
 * laid out as separate triangles.
 */
namespace RenriNex.Engine.Graphics.Batcher
{
	public class TrianglesIndexer : Indexer
	{
		public override int GetIndexesCount(int verticesCount)
		{
			return verticesCount;
		}

		public static void DoIndexing(short[] indices, int offset, int verticesCount, int startIndex)
		{
			// Example: offset 6, verticesCount 3 and startIndex 10 write 10, 11 and 12 into
			// indices[6..8].
			int counter = offset;
			int end = startIndex + verticesCount;
			for (int i = startIndex; i < end; i++)
			{
				// The cast does not test the range, so startIndex + verticesCount must fit in
				// short here and in ushort in the override.
				indices[counter++] = (short)i;
			}
		}

		public override void DoIndexing(ushort[] indices, int offset, int verticesCount, int startIndex)
		{
			int counter = offset;
			int end = startIndex + verticesCount;
			for (int i = startIndex; i < end; i++)
			{
				indices[counter++] = (ushort)i;
			}
		}
	}
}
