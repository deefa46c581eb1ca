/*
 * Enumerates the blending modes a render driver switches to through SetBlendMode.
 */
namespace RenriNex.Platform.Rendering
{
    public enum BlendMode
    {
        None,
        Alpha,
        Additive,
        MultiplicativeBlend
    }
}
