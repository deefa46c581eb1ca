/*
 * Collects vertices into a growable array and uploads them to a platform vertex buffer.
 * AddVertices appends and doubles the capacity as needed, and Clear only resets the count.
 * ApplyToNativeBuffer then copies the used part of the array to the native buffer.
 */
using System;
using RenriNex.Mathematics;
using RenriNex.Platform;
using RenriNex.Platform.Rendering;

namespace RenriNex.Engine.Graphics.Batcher
{
	public class BatchVertexBuffer<TVertex> where TVertex : struct, IPositionHolder
	{
		public TVertex[] _vertices = new TVertex[32];
		public int _count;

		public int Count { get { return _count; } }

		public void Clear()
		{
			_count = 0;
		}

		/// <summary>
		/// Copies the first count elements of the vertices array after the ones already held. The
		/// source array must have at least count elements.
		/// </summary>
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

		/// <summary>
		/// The platform buffer the vertices are pushed to; it is recreated when the array grows.
		/// </summary>
		public IVertexBuffer<TVertex> NativeBuffer;
		/// <summary>
		/// Tracks the length of the managed array at the time the native buffer was created.
		/// </summary>
		private int _nativeCapacity;

		/// <summary>
		/// The native buffer is recreated, and the old one disposed, only when it does not exist
		/// yet or the managed array has grown past its capacity. Otherwise the same buffer is
		/// reused and only _count vertices from index 0 are written.
		/// </summary>
		public void ApplyToNativeBuffer()
		{
			if (NativeBuffer == null || _nativeCapacity < _vertices.Length)
			{
				NativeBuffer?.Dispose();
				_nativeCapacity = _vertices.Length;
				NativeBuffer = PlatformFacade.Factory.CreateVertexBuffer<TVertex>(_nativeCapacity);
			}

			NativeBuffer.Update(0, _vertices, _count);
		}
	}
}
