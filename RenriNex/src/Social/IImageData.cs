/*
 * Declares disposable image data that converts to a byte array.
 */
using System;


namespace RenriNex.Social
{
    public interface IImageData : IDisposable
    {
        byte[] ToByteArray();
    }
}
