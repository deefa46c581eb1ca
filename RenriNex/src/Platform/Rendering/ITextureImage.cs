/*
 * Declares a texture whose contents are replaced from uint or byte pixel arrays of a given width
 * and height.
 */
using RenriNex.Platform.Resources;

namespace RenriNex.Platform.Rendering
{
    public interface ITextureImage : ITexture
    {
        void SetImage(uint[] pixels, int width, int height);

        void SetImage(byte[] pixels, int width, int height);        
    }
}
