// Stands in for MonoGame: Microsoft.Xna.Framework.Graphics.IndexBuffer.

using System;
using System.Runtime.InteropServices;

namespace Microsoft.Xna.Framework.Graphics
{
    /// <summary>
    /// indexCount indices of IndexElementSize each; it keeps the indices it is given (zeroed at
    /// first).
    /// </summary>
    public class IndexBuffer : GraphicsResource
    {
        internal readonly int IndexCount;
        internal readonly byte[] Indices;

        public IndexBuffer(GraphicsDevice graphicsDevice, IndexElementSize indexElementSize, int indexCount, BufferUsage usage)
        {
            IndexCount = indexCount;
            Indices = new byte[indexCount * 2];
        }

        /// <summary>
        /// Copies all of data from the first index on.
        /// </summary>
        public void SetData<T>(T[] data) where T : struct
        {
            MemoryMarshal.AsBytes(data.AsSpan()).CopyTo(Indices);
        }

        /// <summary>
        /// Copies elementCount elements from data[startIndex] to offsetInBytes (a byte offset:
        /// index 10 of 16-bit indices is 20).
        /// </summary>
        public void SetData<T>(int offsetInBytes, T[] data, int startIndex, int elementCount) where T : struct
        {
            MemoryMarshal.AsBytes(data.AsSpan(startIndex, elementCount)).CopyTo(Indices.AsSpan(offsetInBytes));
        }
    }
}
