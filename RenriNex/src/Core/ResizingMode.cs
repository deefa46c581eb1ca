/*
 * Resize axes; Horizontal (1) | Vertical (2) equals Both (3), though there is no [Flags]
 * attribute.
 */
namespace RenriNex.Core
{
    public enum ResizingMode
    {
        None,
        Horizontal,
        Vertical,
        Both
    }
}
