/*
 * Names two primitive kinds for rendering, Tringles and LineStrip.
 */
namespace RenriNex.Platform.Rendering
{
    public enum RenderPrimitiveType
    {
        Tringles,
        LineStrip
    }
}
