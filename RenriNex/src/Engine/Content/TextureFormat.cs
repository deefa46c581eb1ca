/*
 * Byte-sized texture format choice: Default, two fixed layouts, or PlatformCompression.
 */
namespace RenriNex.Engine.Content
{
    public enum TextureFormat : byte
    {
        Default,
        Rgba8888,
        Rgba4444,
        PlatformCompression
    }
}
