/*
 * Renderer callbacks invoked once per glyph and once per inline image.
 */
namespace RenriNex.Objects.Models.Resources.Styles
{
    public interface IGlyphRenderer
    {
        void RenderGlyph(RenderGlyphArgs e);

        void RenderImage(RenderImageArgs e);
    }
}
