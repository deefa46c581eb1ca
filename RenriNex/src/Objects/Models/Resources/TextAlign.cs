/*
 * Horizontal text alignment, including Justify; no values are given, so Left is 0.
 */
namespace RenriNex.Objects.Models.Resources
{
    public enum TextAlign
    {
        Left,
        Center,
        Right,
        Justify
    }
}
