/*
 * Word kinds: plain text, or Image with value 1.
 */
namespace RenriNex.Objects.Models.Resources.Styles
{
    public enum TextWordType
    {
        None = 0,
        Image = 1
    }
}
