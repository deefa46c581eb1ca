/*
 * Vertical text alignment with explicit values, Top being 0.
 */
namespace RenriNex.Objects.Models.Resources
{
    public enum TextVerticalAlign
    {
        Top = 0,
        Center = 1,
        Bottom = 2,
    }
}
