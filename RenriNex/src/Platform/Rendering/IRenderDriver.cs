/*
 * Declares the low-level drawing backend. It loads and cleans up, and sets the viewport, render
 * target, clear state and blend mode. Draw calls take either GraphicsCanvas solid vertices with
 * one color or RenderVertex arrays with a RenderEffects choice, each with an optional index list.
 * It also exposes its render constants, a draw call counter, a lighting switch and a texture
 * compression support check.
 */
using RenriNex.Engine.Graphics;
using RenriNex.Mathematics;
using RenriNex.Objects.Models;
using GraphicsCanvas = RenriNex.Engine.Graphics.GraphicsCanvas;

namespace RenriNex.Platform.Rendering
{
    public interface IRenderDriver
    {
        IRenderConstants RenderConstants { get; }

        void Load();

        void Cleanup();

        void SetViewPort(int x, int y, int width, int height);

        /// <summary>
        /// Width of the viewport last set.
        /// </summary>
        int Width { get; }

        /// <summary>
        /// Height of the viewport last set.
        /// </summary>
        int Height { get; }

        void SetRenderTarget(IRenderTarget renderTarget);

        void Clear(float depth);

        void Clear(Color color, float depth);

        void SetClearState(Color color, float depth);

        void SetBlendMode(BlendMode blendMode);

        /// <summary>
        /// DrawEdges takes the same solid vertex input as the Draw overloads below.
        /// </summary>
        void DrawEdges(Color color, GraphicsCanvas.SolidVertex[] vertices, int verticesCount);

        void Draw(Color color, GraphicsCanvas.SolidVertex[] vertices, int verticesCount);

        /// <summary>
        /// Indices are short, so indexed calls can refer to vertex positions only up to 32767.
        /// </summary>
        void Draw(Color color, GraphicsCanvas.SolidVertex[] vertices, int verticesCount, short[] indices, int indicesCount);

        void Draw(RenderEffects effect, RenderVertex[] vertices, int verticesCount);

        void Draw(RenderEffects effect, RenderVertex[] vertices, int verticesCount, short[] indices, int indicesCount);

        /// <summary>
        /// Pairs with GetDrawCallsCounterValue, which reports the count since the last reset.
        /// </summary>
        void ResetDrawCallsCounter();

        int GetDrawCallsCounterValue();

        void SetLighting(bool value);

        bool IsTextureCompressionSupported(TextureCompressions format);
    }
}
