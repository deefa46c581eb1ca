/*
 * Registers itself with Services when constructed and inherits its queued-action handling from
 * UpdateSystem.
 */
using RenriNex.Platform.Resources;
using RenriNex.Platform;

namespace RenriNex.Platform.Rendering.OpenGL.RenderingSystem
{
  public class RenderTargetsSystem : UpdateSystem, IRenderTargetsSystem
  {
    public RenderTargetsSystem()
    {
      Services.Register(this);
    }
  }
}
