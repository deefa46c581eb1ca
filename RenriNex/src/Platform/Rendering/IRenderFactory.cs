/*
 * Declares the factory for rendering objects: the driver, texture images, render targets, the
 * render targets system, navigation meshes and named resource texture sets, plus a RenderConfig
 * setter. When useFilter is omitted, CreateTextureImage passes true.
 */
using RenriNex.Platform.NavMesh;
using RenriNex.Platform.Resources;

namespace RenriNex.Platform.Rendering
{
    public interface IRenderFactory
    {
        IRenderDriver CreateDriver();

        ITextureImage CreateTextureImage(bool useFilter = true);

        IRenderTarget CreateRenderTarget(int width, int height);

        IRenderTargetsSystem CreateRenderTargetsSystem();

        INavMesh CreateNavMesh();

        void SetConfig(RenderConfig config);

        IResourceTextures CreateResourceTextures(string name);
    }
}
