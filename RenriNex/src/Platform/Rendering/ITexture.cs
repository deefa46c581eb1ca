/*
 * Declares a platform texture resource that exposes an integer id, a float size, its format, its
 * disposal state and whether it is an atlas entry.
 */
using RenriNex.Engine.Content;
using RenriNex.Platform.Resources;

namespace RenriNex.Platform.Rendering
{
    public interface ITexture : IPlatformResource
    {
        int GetId();

        float Width { get; }

        float Height { get; }

        TextureFormat TextureFormat { get; }

        bool IsDisposed();

        bool IsAtlasEntry();
    }
}
