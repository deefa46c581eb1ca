/*
 * Exposes a single Batcher through the render-system interface. The geometry renderer and the
 * render parameters it hands out are the same object, so state set through either one affects
 * draws through both. Mode, tone map and command execution are forwarded to that Batcher.
 */
using RenriNex.Engine.Graphics.Batch;
using RenriNex.Platform.RenderingSystem;
using RenriNex.Platform.Rendering.OpenGL.Drawing;
namespace RenriNex.Platform.Rendering.OpenGL.RenderingSystem
{
  public class RenderSystem : IRenderSystem
  {
    private readonly Batcher _batcher = new Batcher();

    public RenderSystem()
    {
    }

    public void SetRendererMode(GeometryRendererMode mode)
    {
      _batcher.SetRendererMode(mode);
    }

    public IGeometryRenderer GetNativeGeometryRenderer()
    {
      return _batcher;
    }

    public IStandartRenderParameters GetNativeRenderParameters()
    {
      return _batcher;
    }

    public void ApplyGeometryRendererCommands(bool usePostProcess)
    {
      _batcher.ExecuteRenderCommands(usePostProcess);
    }
    public void SetToneMap(int id)
    {
      _batcher.SetToneMap((uint)id);
    }
  }
}
