/*
 * Accumulates vertices for one canvas batch and hands them to the platform driver in a single
 * draw. Add calls grow the pending lists, and UpdateBuffers copies them into arrays and fixes the
 * counts that Render uses. A frame therefore runs the adds, then UpdateBuffers, then Render, and
 * Reset empties the lists for the next batch. Only the list matching RenderType is drawn; vertices
 * added to the other list are kept but never reach the driver.
 */
using System.Collections.Generic;
using RenriNex.Mathematics;
using RenriNex.Platform;
using RenriNex.Platform.Rendering;

namespace RenriNex.Engine.Graphics.GraphicsCanvas
{
    /// <summary>
    /// Collects canvas vertices in memory and draws them through the platform driver. Edges and
    /// Solid keep position-colour vertices (edges as pairs, solids as triangles); Textured keeps
    /// render vertices drawn as triangles with Texture. UpdateBuffers fixes what Render draws, so
    /// vertices added after it wait for the next UpdateBuffers.
    /// </summary>
    public class CanvasBatchBuffer : ICanvasBatchBuffer
    {
        private readonly List<SolidVertex> _solidVertices = new List<SolidVertex>();
        private readonly List<RenderVertex> _texturedVertices = new List<RenderVertex>();

        /// <summary>
        /// These arrays go to the driver. They only grow and can be longer than the counts, which
        /// mark how many entries are live.
        /// </summary>
        private SolidVertex[] _solidBuffer = new SolidVertex[0];
        private RenderVertex[] _texturedBuffer = new RenderVertex[0];
        private int _solidCount;
        private int _texturedCount;

        public CanvasBatchBuffer(RenderType renderType)
        {
            RenderType = renderType;
        }

        public ITexture Texture { get; set; }

        public RenderType RenderType { get; set; }

        public void AddVertex(RenderVertex vertex)
        {
            _texturedVertices.Add(vertex);
        }

        public void AddVertex(Vector position, Color color)
        {
            _solidVertices.Add(new SolidVertex(position, color));
        }

        public void AddVertex(Vector position, Vector2 textureCoord, Color color)
        {
            // The colour is stored in its packed Value form, as RenderVertex takes it.
            _texturedVertices.Add(new RenderVertex(position, color.Value, textureCoord.x, textureCoord.y));
        }

        public void UpdateBuffers()
        {
            _solidCount = _solidVertices.Count;
            // A new array is made only when the old one is too short. A shorter batch reuses the
            // larger array, whose tail keeps stale vertices that the count excludes.
            if (_solidBuffer.Length < _solidCount)
                _solidBuffer = new SolidVertex[_solidCount];
            _solidVertices.CopyTo(_solidBuffer);

            _texturedCount = _texturedVertices.Count;
            if (_texturedBuffer.Length < _texturedCount)
                _texturedBuffer = new RenderVertex[_texturedCount];
            _texturedVertices.CopyTo(_texturedBuffer);
        }

        public void Render(CameraBase camera)
        {
            var driver = PlatformFacade.Driver;
            if (driver == null)
                return;

            driver.RenderConstants.SetProjection(camera.Transform);
            switch (RenderType)
            {
                case RenderType.Edges:
                    // Counts are rounded down to whole primitives. In Solid mode 7 vertices draw
                    // as 2 triangles (6) and the seventh is ignored; in Edges mode 5 vertices draw
                    // 2 lines.
                    if (_solidCount > 1)
                        driver.DrawEdges(Color.White, _solidBuffer, _solidCount - _solidCount % 2);
                    break;
                case RenderType.Solid:
                    if (_solidCount > 2)
                        driver.Draw(Color.White, _solidBuffer, _solidCount - _solidCount % 3);
                    break;
                case RenderType.Textured:
                    if (_texturedCount > 2)
                    {
                        // A null Texture falls back to the platform's empty texture.
                        driver.RenderConstants.SetTexture(Texture ?? PlatformFacade.EmptyTexture);
                        driver.Draw(RenderEffects.Texture, _texturedBuffer, _texturedCount - _texturedCount % 3);
                    }
                    break;
            }
        }

        public void Reset()
        {
            // Reset keeps the arrays for reuse; Dispose also drops them and the texture.
            _solidVertices.Clear();
            _texturedVertices.Clear();
            _solidCount = 0;
            _texturedCount = 0;
        }

        public void Dispose()
        {
            Reset();
            _solidBuffer = new SolidVertex[0];
            _texturedBuffer = new RenderVertex[0];
            Texture = null;
        }
    }
}
