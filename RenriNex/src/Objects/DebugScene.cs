/*
 * Sets up debug rendering. DebugScene is a BasicScene whose render queue is replaced right after
 * construction. BranoniaRuntimeCanvas collects text draw calls between frames by building font
 * vertex batches and copying each texture's vertices into a pooled GPU buffer. Render then draws
 * the buffers filled so far and rewinds the pool so the next frame reuses them.
 * RuntimeCanvasTextBuffer owns one vertex buffer and one index buffer. It draws its quads with the
 * shared sprites effect, using a transform built from the current driver size.
 */
using RenriNex.Core;
using RenriNex.Engine;
using RenriNex.Engine.Content;
using RenriNex.Engine.Graphics;
using RenriNex.Objects.Models.Resources;
using RenriNex.Objects.Models.Scenes;
using RenriNex.Platform;
using RenriNex.Utilities;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using System.Collections.Generic;
using RenriNex.Engine.Graphics.Batcher;
using RenriNex.Objects.Models.Entities;
using RenriNex.Platform.Rendering;
using RenriNex.Platform.Rendering.Effects;

namespace RenriNex.Objects
{
    public class DebugScene : BasicScene
    {
        public DebugScene()
            : base(null, "", RenderQueues.MainRenderQueue)
        {
            // Replaces the queue passed to the base constructor with a cast numeric value.
            RenderQueue = (RenderQueues)4;
        }
    }

    public class BranoniaRuntimeCanvas
    {
        public ContentBundle Content;

        /// <summary>
        /// Reused for every DrawText call and cleared before each batch, so no bounds carry over
        /// between strings.
        /// </summary>
        private readonly Bounds _textBounds = new Bounds();

        private Color _color = Color.White;

        private readonly List<IRuntimeCanvasBuffer> _buffers = new List<IRuntimeCanvasBuffer>();

        /// <summary>
        /// Counts the pooled buffers handed out since the last Clear; only buffers below this index
        /// are drawn.
        /// </summary>
        private int _index = 0;

        public ResourceBmFont Font { get; set; }

        public Color Color
        {
            get { return _color; }
            set { _color = value; }
        }

        public void DrawText(Vector position, string text)
        {
            FontString str = Font.BuildString(text, 1);
            _textBounds.Clear();
            str.CreateBatch(_textBounds, _color);

            // Holds one vertex array per font page texture, so each texture gets its own buffer
            // and draw call.
            Dictionary<ResourceImage, RenderVertex[]> bath = str.FullBatch;

            foreach (KeyValuePair<ResourceImage, RenderVertex[]> pair in bath)
            {
                RuntimeCanvasTextBuffer buffer = GetBuffer<RuntimeCanvasTextBuffer>();
                buffer.Texture = Content.LoadTexture(null, pair.Key, false);
                buffer.SetVerices(pair.Value);
            }
        }

        public void Render(IRenderDriver driver)
        {
            // Clears before drawing, so the canvas replaces the frame contents rather than drawing
            // over them.
            driver.Clear(1);
            driver.SetBlendMode(BlendMode.Alpha);

            for (int t = 0; t < _index; t++)
            {
                _buffers[t].Render(driver);
            }

            // Rewinds the pool after drawing; queued text is shown once and must be queued again
            // for the next frame.
            Clear();
        }

        public void Clear()
        {
            // Only the counter is reset; buffer objects stay in the list and are cleared and
            // reused by GetBuffer.
            _index = 0;
        }

        private T GetBuffer<T>() where T : class, IRuntimeCanvasBuffer, new()
        {
            if (_index >= _buffers.Count)
            {
                _buffers.Add(new T());
            }
            IRuntimeCanvasBuffer buffer = _buffers[_index];
            // A pooled buffer of the requested type is cleared and returned as is, so nothing is
            // allocated in steady state.
            if (buffer is T)
            {
                buffer.Clear();
                _index++;
                return buffer as T;
            }
            else
            {
                buffer.Dispose();
                _index++;
                T newBuffer = new T();
                _buffers[_index] = newBuffer;
                return newBuffer;
            }
        }
    }

    public class RuntimeCanvasTextBuffer : IRuntimeCanvasBuffer
    {
        private readonly IIndexBuffer _indexBuffer;

        private readonly IVertexBuffer<RenderVertex> _vertexBuffer;

        private SpritesEffectParameters _parameters = new SpritesEffectParameters();
        public Texture Texture;

        private int _count;

        private static ushort[] _indices;

        public MatrixLink Transform = new MatrixLink();

        /// <summary>
        /// Counts quads: the vertex buffer holds 4096 vertices and the shared index list holds 6144
        /// indices, and the highest index, 4095, fits in a ushort.
        /// </summary>
        public const int PrimitivesCount = 1024;

        /// <summary>
        /// Builds one index pattern shared by every instance, with two triangles per quad: (v, v+1,
        /// v+2) and (v, v+2, v+3). For the second quad, v is 4, giving 4,5,6,4,6,7.
        /// </summary>
        static RuntimeCanvasTextBuffer()
        {
            const int striger = 6;

            _indices = new ushort[PrimitivesCount * striger];

            int indice = 0;
            int vertice = 0;
            for (int t = 0; t < PrimitivesCount; t++)
            {
                _indices[indice++] = (ushort) vertice;
                _indices[indice++] = (ushort) (vertice + 1);
                _indices[indice++] = (ushort) (vertice + 2);
                _indices[indice++] = (ushort) vertice;
                _indices[indice++] = (ushort) (vertice + 2);
                _indices[indice++] = (ushort) (vertice + 3);
                vertice += 4;
            }
        }

        public RuntimeCanvasTextBuffer()
        {
            _vertexBuffer = PlatformFacade.Factory.CreateVertexBuffer<RenderVertex>(PrimitivesCount*4);
            _indexBuffer = PlatformFacade.Factory.CreateIndexBuffer(PrimitivesCount*6);
        }

        /// <summary>
        /// Uploads vertices at the start of the buffers, so each call replaces the previous
        /// contents. With 8 vertices (two quads), 12 indices are uploaded and _count becomes 2.
        /// Integer division drops any trailing vertices that do not make a full quad.
        /// </summary>
        public void SetVerices(RenderVertex[] vertices)
        {
            _vertexBuffer.Update(0, vertices, vertices.Length);
            _indexBuffer.UpdateIndices(0, _indices, vertices.Length*3/2);
            _count = vertices.Length/4;
        }

        public void Render(IRenderDriver driver)
        {
            _parameters.ShadowMap = PlatformFacade.FillLightmap;
            // With no texture, the parameters keep whatever texture an earlier Render set, because
            // _parameters persists across calls.
            if (Texture != null)
            {
                _parameters.Texture = Texture.RenderTexture;
            }

            // Rebuilt every render from the driver size, so the projection follows the current
            // output size. Transform is reassigned by its Value, so the MatrixLink given to the
            // parameters stays the same object.
            CameraViewPort viewPort = new CameraViewPort();
            viewPort.ViewPortWidth = driver.Width;
            viewPort.ViewPortHeight = driver.Height;
            viewPort.Apply();
            Transform.Value = viewPort.Transform;
            _parameters.ViewProjection = Transform;

           // Every buffer shares one lazily created effect instance and sets all its parameters
           // before each draw.
           IAbstractEffect<SpritesEffectParameters> basicEffect = Effect<SpritesEffectParameters>.Instance;
            basicEffect.ApplyParameters(_parameters);
            basicEffect.ApplyVertexBuffer(_vertexBuffer);
            basicEffect.Draw(_indexBuffer, 0, _count);
        }

        public void Clear()
        {
            _count = 0;
        }

        /// <summary>
        /// Releases both platform buffers; the canvas calls this when a pooled slot must hold a
        /// buffer of another type.
        /// </summary>
        public void Dispose()
        {
            _vertexBuffer.Dispose();
            _indexBuffer.Dispose();
        }
    }

	
}
