/*
 * Declares the native rendering system: mode selection, access to its geometry renderer and render
 * parameters, applying renderer commands with or without post-processing, and setting a tone map
 * by integer.
 */
using RenriNex.Engine.Graphics.Batch;

namespace RenriNex.Platform.RenderingSystem
{
    public interface IRenderSystem
    {
        void SetRendererMode(GeometryRendererMode mode);

        IGeometryRenderer GetNativeGeometryRenderer();

        IStandartRenderParameters GetNativeRenderParameters();

        void ApplyGeometryRendererCommands(bool usePostProcess);

        void SetToneMap(int getId);
    }
}
