// Stands in for MonoGame: Microsoft.Xna.Framework.Graphics.VertexBuffer, with BindEmpty of the game's own
// MonoGame build.

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Xna.Framework.Graphics
{
    /// <summary>
    /// vertexCount vertices laid out by a VertexDeclaration; it keeps the vertices it is given
    /// (zeroed at first).
    /// </summary>
    public class VertexBuffer : GraphicsResource
    {
        private readonly GraphicsDevice _graphicsDevice;
        internal readonly VertexDeclaration VertexDeclaration;
        internal byte[] Vertices;

        public VertexBuffer(GraphicsDevice graphicsDevice, VertexDeclaration vertexDeclaration, int vertexCount, BufferUsage bufferUsage)
        {
            _graphicsDevice = graphicsDevice;
            VertexDeclaration = vertexDeclaration;
            Vertices = new byte[vertexCount * vertexDeclaration.VertexStride];
        }

        /// <summary>
        /// Copies elementCount elements from data[startIndex] to offsetInBytes, one every
        /// vertexStride bytes; more than fit throw.
        /// </summary>
        public void SetData<T>(int offsetInBytes, T[] data, int startIndex, int elementCount, int vertexStride) where T : struct
        {
            var elementSize = Unsafe.SizeOf<T>();
            if (vertexStride < elementSize)
            {
                throw new ArgumentOutOfRangeException("vertexStride", "the stride is smaller than one element");
            }
            var source = MemoryMarshal.AsBytes(data.AsSpan(startIndex, elementCount));
            for (var i = 0; i < elementCount; ++i)
            {
                source.Slice(i * elementSize, elementSize).CopyTo(Vertices.AsSpan(offsetInBytes + i * vertexStride));
            }
        }

        /// <summary>
        /// Binds the buffer to the device with fresh, zeroed storage: what it held before is gone.
        /// </summary>
        public void BindEmpty()
        {
            Vertices = new byte[Vertices.Length];
            _graphicsDevice.SetVertexBuffer(this);
        }
    }
}
