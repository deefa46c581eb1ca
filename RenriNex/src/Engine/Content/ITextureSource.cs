/*
 * Extends IResourceSource with the source texture, its pixel width and height, its compression
 * state and its format. Only TextureApplyedCompression can be written.
 */
using RenriNex.Engine.Graphics;

namespace RenriNex.Engine.Content
{
    public interface ITextureSource : IResourceSource
    {
        Texture DirectSource { get; }
        bool Compressed { get; }
        int TextureWidth { get; }
        int TextureHeight { get; }
        TextureFormat TextureFormat { get; }
        float TextureApplyedCompression { get; set; }
    }
}
