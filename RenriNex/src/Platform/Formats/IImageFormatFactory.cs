/*
 * Factory whose only product is the PNG image format.
 */
namespace RenriNex.Platform.Formats
{
    public interface IImageFormatFactory
    {
        IImageFormat CreatePng();
    }
}
