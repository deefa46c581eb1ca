/*
 * Enumerates lighting modes: none, or a two-dimensional lightmap.
 */
namespace RenriNex.Platform.RenderingSystem
{
    public enum LightingMode
    {
        None,
        Lightmap2D,
    }
}
