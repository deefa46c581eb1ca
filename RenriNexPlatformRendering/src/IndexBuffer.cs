/*
 * Owns a native 16-bit index buffer sized at construction and binds it to the device on Set.
 * Dispose and AllocateBuffer both release the current native buffer first.
 */
using Microsoft.Xna.Framework.Graphics;
using RenriNex.Platform.Rendering;

namespace RenriNex.Platform.Rendering
{
	public class IndexBuffer : IIndexBuffer
	{
		public int IndicesCount;
		public Microsoft.Xna.Framework.Graphics.IndexBuffer NativeIndexBuffer;
		private readonly IGraphicsDeviceHolder _graphicsDeviceService;

		public IndexBuffer(IGraphicsDeviceHolder graphicsDeviceService, int count)
		{
			_graphicsDeviceService = graphicsDeviceService;
			IndicesCount = count;
			AllocateBuffer();
		}

        public void Set()
        {
            _graphicsDeviceService.GraphicsDevice.Indices = NativeIndexBuffer;
        }

		/// <summary>
		/// Releases the native buffer and allocates a new one with the same count.
		/// </summary>
		public void AllocateBuffer()
		{
			// Releasing first means repeated calls replace the buffer instead of leaving the old
			// one alive; the contents are lost and must be set again.
			ReleaseRenderResources();
			NativeIndexBuffer = new Microsoft.Xna.Framework.Graphics.IndexBuffer(
				_graphicsDeviceService.GraphicsDevice,
				IndexElementSize.SixteenBits,
				IndicesCount,
				BufferUsage.None
				);
		}

		public void SetIndices(ushort[] indices)
		{
			NativeIndexBuffer.SetData(indices);
		}

		public void UpdateIndices(int offset, ushort[] indices, int count)
		{
			// MonoGame takes this offset in bytes, so with 16-bit indices, starting at index 10
			// means an offset of 20.
			NativeIndexBuffer.SetData(offset, indices, 0, count);
		}

		public int Count { get { return IndicesCount; } }

		public void Dispose()
		{
			ReleaseRenderResources();
		}

		private void ReleaseRenderResources()
		{
			if (NativeIndexBuffer != null)
			{
				NativeIndexBuffer.Dispose();
				NativeIndexBuffer = null;
			}
		}
	}
}
