/*
 * Enumerates texture filtering choices in byte storage, from nearest and linear through mipmap
 * blends to three anisotropic members.
 */
namespace RenriNex.Platform.Rendering
{
    public enum FilterMode : byte
    {
        Nearest,
        Linear,
        NearestMipmapNearest,
        LinearMipmapNearest,
        NearestMipmapLinear,
        LinearMipmapLinear,
        Anisotropic_2,
        Anisotropic_4,
        Anisotropic_8,
    }
}
