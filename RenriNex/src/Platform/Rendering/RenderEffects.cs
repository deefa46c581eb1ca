/*
 * Enumerates the effects chosen per draw call and per constant lookup in the render driver.
 */
namespace RenriNex.Platform.Rendering
{
    public enum RenderEffects
    {
        None,
        AlphaMask,
        CameraStream,
        Highlight,
        TextureLightmap,
        Texture,
        StencilReplace,
        StencilComapare,
        Inverted
    }
}
