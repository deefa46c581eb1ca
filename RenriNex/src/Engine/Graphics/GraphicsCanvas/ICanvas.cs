/*
 * Declares RenderType and the canvas contracts. These are a batch buffer that collects vertices
 * for a texture and render type, updates its buffers and renders for a camera; a selected-render
 * hook; and a canvas updater.
 */
using RenriNex.Mathematics;
using RenriNex.Platform.Rendering;

namespace RenriNex.Engine.Graphics.GraphicsCanvas
{
    public enum RenderType
    {
        /// <summary>
        /// Edges (0) is the default RenderType.
        /// </summary>
        Edges,
        Solid,
        Textured
    }

    public interface ICanvasBatchBuffer
    {
        ITexture Texture { get; set; }
        RenderType RenderType { get; set; }
        void AddVertex(RenderVertex vertex);
        void AddVertex(Vector position, Color color);
        void AddVertex(Vector position, Vector2 textureCoord, Color color);
        void UpdateBuffers();
        void Render(CameraBase camera);
        void Reset();
        void Dispose();
    }

    public interface ICanvasSelectedRender
    {
        void SelectedRender(SelectedRenderArgs e);
    }

    public interface ICanvasUpdater
    {
        Canvas Canvas { get; set; }
        bool IsVisible { get; }
        void CanvasRender();
    }
}
