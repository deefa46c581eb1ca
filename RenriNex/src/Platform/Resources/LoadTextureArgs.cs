using RenriNex.Engine.Content;

namespace RenriNex.Platform.Resources
{
    /// <summary>
    /// What a texture set needs to load one texture: the content path, the size the resource
    /// declares and its pixel format.
    /// </summary>
    public class LoadTextureArgs
    {
        public string Path;
        public int Width;
        public int Height;
        public TextureFormat Format;

        public LoadTextureArgs(string path, int width, int height, TextureFormat format)
        {
            Path = path;
            Width = width;
            Height = height;
            Format = format;
        }
    }
}
