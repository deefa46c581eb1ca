/*
 * Saves ImageData to a stream and loads it back from one.
 */
using System.IO;

namespace RenriNex.Platform.Formats
{
    public interface IImageFormat
    {
        void Save(Stream stream, ImageData data);

        ImageData Load(Stream stream);
    }
}
