/*
 * Exposes a settable TextureFormat, whose Default member is 0.
 */
namespace RenriNex.Engine.Content
{
    public interface ITextureFormat
    {
        TextureFormat TextureFormat { get; set; }
    }
}
