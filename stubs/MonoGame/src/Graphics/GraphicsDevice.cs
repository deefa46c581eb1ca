// Stands in for MonoGame: Microsoft.Xna.Framework.Graphics.GraphicsDevice.

using System;

namespace Microsoft.Xna.Framework.Graphics
{
    /// <summary>
    /// The renderer. It keeps the states, buffers and target it is given and draws nothing:
    /// clearing a render target fills it with the colour, draws only check that what they need is
    /// bound.
    /// </summary>
    public class GraphicsDevice
    {
        private RenderTarget2D _renderTarget;
        private VertexBuffer _vertexBuffer;

        /// <summary>
        /// Made by GraphicsDeviceManager with the game view's size as the back buffer size.
        /// </summary>
        internal GraphicsDevice(int width, int height)
        {
            PresentationParameters = new PresentationParameters();
            DepthStencilState = DepthStencilState.Default;
            ResizeBackBuffer(width, height);
        }

        public PresentationParameters PresentationParameters { get; private set; }

        public Viewport Viewport { get; set; }

        public BlendState BlendState { get; set; }

        public DepthStencilState DepthStencilState { get; set; }

        public RasterizerState RasterizerState { get; set; }

        public IndexBuffer Indices { get; set; }

        /// <summary>
        /// The back buffer takes the new size and the viewport covers all of it.
        /// </summary>
        internal void ResizeBackBuffer(int width, int height)
        {
            PresentationParameters.BackBufferWidth = width;
            PresentationParameters.BackBufferHeight = height;
            Viewport = new Viewport(0, 0, width, height);
        }

        public void SetVertexBuffer(VertexBuffer vertexBuffer)
        {
            _vertexBuffer = vertexBuffer;
        }

        /// <summary>
        /// Null draws to the back buffer again. The viewport becomes the whole of the new target;
        /// a target made with DiscardContents loses its pixels.
        /// </summary>
        public void SetRenderTarget(RenderTarget2D renderTarget)
        {
            _renderTarget = renderTarget;
            if (renderTarget == null)
            {
                Viewport = new Viewport(0, 0, PresentationParameters.BackBufferWidth, PresentationParameters.BackBufferHeight);
                return;
            }
            if (renderTarget.Usage == RenderTargetUsage.DiscardContents)
            {
                renderTarget.Discard();
            }
            Viewport = new Viewport(0, 0, renderTarget.Width, renderTarget.Height);
        }

        /// <summary>
        /// With Target, a render target that is set gets every pixel set to color. The depth buffer
        /// (and the back buffer's pixels) are not kept.
        /// </summary>
        public void Clear(ClearOptions options, Color color, float depth, int stencil)
        {
            if ((options & ClearOptions.Target) != 0 && _renderTarget != null)
            {
                _renderTarget.Fill(color);
            }
        }

        /// <summary>
        /// Needs a vertex buffer and an index buffer holding startIndex + the primitives' indices.
        /// </summary>
        public void DrawIndexedPrimitives(PrimitiveType primitiveType, int baseVertex, int minVertexIndex, int numVertices, int startIndex, int primitiveCount)
        {
            if (_vertexBuffer == null || Indices == null)
            {
                throw new InvalidOperationException("A vertex buffer and an index buffer must be set before drawing");
            }
            if (startIndex < 0 || startIndex + IndexCount(primitiveType, primitiveCount) > Indices.IndexCount)
            {
                throw new ArgumentOutOfRangeException("primitiveCount", "the primitives go past the end of the index buffer");
            }
        }

        /// <summary>
        /// Needs a vertex buffer.
        /// </summary>
        public void DrawPrimitives(PrimitiveType primitiveType, int vertexStart, int primitiveCount)
        {
            if (_vertexBuffer == null)
            {
                throw new InvalidOperationException("A vertex buffer must be set before drawing");
            }
        }

        /// <summary>
        /// Needs indexOffset + the primitives' indices within indexData.
        /// </summary>
        public void DrawUserIndexedPrimitives<T>(PrimitiveType primitiveType, T[] vertexData, int vertexOffset, int numVertices, short[] indexData, int indexOffset, int primitiveCount, VertexDeclaration vertexDeclaration) where T : struct
        {
            if (vertexData == null || indexData == null || vertexDeclaration == null)
            {
                throw new ArgumentNullException(vertexData == null ? "vertexData" : indexData == null ? "indexData" : "vertexDeclaration");
            }
            if (indexOffset < 0 || indexOffset + IndexCount(primitiveType, primitiveCount) > indexData.Length)
            {
                throw new ArgumentOutOfRangeException("primitiveCount", "the primitives go past the end of indexData");
            }
        }

        /// <summary>
        /// 3 indices a triangle, 2 a line.
        /// </summary>
        private static int IndexCount(PrimitiveType primitiveType, int primitiveCount)
        {
            return primitiveType == PrimitiveType.LineList ? primitiveCount * 2 : primitiveCount * 3;
        }
    }
}
