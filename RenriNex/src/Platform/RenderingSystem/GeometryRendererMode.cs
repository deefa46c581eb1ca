/*
 * Enumerates geometry renderer modes that IRenderSystem.SetRendererMode accepts.
 */
namespace RenriNex.Platform.RenderingSystem
{
    public enum GeometryRendererMode
    {
        Default,
        Blur
    }
}
