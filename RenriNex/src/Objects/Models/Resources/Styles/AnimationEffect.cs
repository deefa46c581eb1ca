/*
 * Animation effects to apply, scaling up or down, with None as the default.
 */
namespace RenriNex.Objects.Models.Resources.Styles
{
    public enum AnimationEffect
    {
        None,
        ScaleUp,
        ScaleDown
    }
}
