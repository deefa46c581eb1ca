/*
 * Collects ushort indices into a growable array that is reused between Clear calls. Each added
 * index is shifted by a start vertex, so several meshes can share one vertex buffer.
 */
using System;

namespace RenriNex.Engine.Graphics.Batcher
{
	public class BatchIndexBuffer
	{
		public ushort[] _indices = new ushort[32];
		public int _count;

		public int Count { get { return _count; } }

		public void Clear()
		{
			_count = 0;
		}

		/// <summary>
		/// Every index is offset by startIndex. For example, adding {0,1,2} with startIndex 8
		/// stores 8, 9 and 10.
		/// </summary>
		public void AddIndices(ushort[] indices, int startIndex)
		{
			var oldCount = _count;
			_count += indices.Length;
			Resize();

			var a = 0;

			for (var i = oldCount; i < _count; ++i)
			{
				_indices[i] = (ushort)(startIndex + indices[a++]);
			}
		}

		/// <summary>
		/// Doubles the capacity until it holds _count. For example, capacity 32 with count 70
		/// becomes 64 and then 128. Existing entries are kept.
		/// </summary>
		public void Resize()
		{
			if (_indices.Length < _count)
			{
				int newSize = _indices.Length;

				for (; newSize < _count; newSize *= 2)
				{
				}

				Array.Resize(ref _indices, newSize);
			}
		}

		/// <summary>
		/// count is a vertex count. The indexer both reports how many indices it needs and writes
		/// them at the old end of the array.
		/// </summary>
		public void AddIndices(Indexer indexing, int startIndex, int count)
		{
			var oldCount = _count;
			_count += indexing.GetIndexesCount(count);
			Resize();

			indexing.DoIndexing(_indices, oldCount, count, startIndex);
		}

		public void ApplyToNativeBuffer()
		{
			
		}
	}
}
