/*
 * Atlas texture formats, each stored in one byte; None is 0.
 */
namespace RenriNex.Engine.Content
{
    public enum AtlasTextureFormat : byte
    {
        None,
        LowRgb,
        NormalRgb,
        LowRgba,
        NormalRgba
    }
}
