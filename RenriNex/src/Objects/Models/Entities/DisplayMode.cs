/*
 * Display choice of Vertical, Horizontal or Stretch; Vertical is zero and therefore the default.
 */
namespace RenriNex.Objects.Models.Entities
{
    public enum DisplayMode
    {
        Vertical,
        Horizontal,
        Stretch
    }
}
