using System;
using RenriNex.Mathematics;

namespace RenriNex.Engine.Graphics.Batcher
{
	/// <summary>
	/// Vertices are copied into a doubling array; Clear keeps the capacity for reuse.
	/// </summary>
	public class BatchVertexBuffer<TVertex> where TVertex : struct, IPositionHolder
	{
		public TVertex[] _vertices = new TVertex[32];
		public int _count;

		public int Count { get { return _count; } }

		public void Clear()
		{
			_count = 0;
		}

		public void AddVertices(TVertex[] vertices, int count)
		{
			var oldCount = _count;
			_count += count;
			Resize();

			Array.Copy(vertices, 0, _vertices, oldCount, count);
		}

		public void Resize()
		{
			if (_vertices.Length < _count)
			{
				int newSize = _vertices.Length;

				for (; newSize < _count; newSize *= 2)
				{
				}

				Array.Resize(ref _vertices, newSize);
			}
		}

		public void ApplyToNativeBuffer()
		{

		}
	}
}
