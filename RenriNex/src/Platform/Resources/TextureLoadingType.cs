/*
 * Enumerates texture loading modes: None, Enqueue and NextFrame.
 */
namespace RenriNex.Platform.Resources
{
    public enum TextureLoadingType
    {
        None,
        Enqueue,
        NextFrame,
    }
}
