// Stands in for the "lpng" PNG decoder library's binding, LibPng.Png (pngex_png_decoder_*): decoding is handed on to StbImageSharp.

using System;
using System.Runtime.InteropServices;
using StbImageSharp;

namespace LibPng
{
    /// <summary>
    /// Decodes a PNG held in memory. create takes a pointer to the file's bytes; the file's end is
    /// found from its chunks (the IEND chunk). The decoder is a handle until destroy.
    /// </summary>
    public static class Png
    {
        private static readonly byte[] Signature = { 137, 80, 78, 71, 13, 10, 26, 10 };

        private sealed class Decoder
        {
            public ImageResult Image;
        }

        /// <summary>
        /// A decoder for the PNG at data, or IntPtr.Zero when the bytes are no PNG.
        /// </summary>
        public static IntPtr pngex_png_decoder_create(IntPtr data)
        {
            var length = FileLength(data);
            if (length <= 0)
            {
                return IntPtr.Zero;
            }
            var bytes = new byte[length];
            Marshal.Copy(data, bytes, 0, length);
            ImageResult image;
            try
            {
                image = ImageResult.FromMemory(bytes, ColorComponents.RedGreenBlueAlpha);
            }
            catch (InvalidOperationException)
            {
                return IntPtr.Zero;
            }
            return GCHandle.ToIntPtr(GCHandle.Alloc(new Decoder { Image = image }));
        }

        public static int pngex_png_decoder_get_width(IntPtr decoder)
        {
            return Get(decoder).Image.Width;
        }

        public static int pngex_png_decoder_get_height(IntPtr decoder)
        {
            return Get(decoder).Image.Height;
        }

        /// <summary>
        /// Writes width x height pixels to pixels, 4 bytes each in the order R, G, B, A, with the
        /// colour premultiplied by alpha as the engine's other texture paths give it.
        /// </summary>
        public static void pngex_png_decoder_extract_pixels(IntPtr decoder, IntPtr pixels)
        {
            var rgba = (byte[])Get(decoder).Image.Data.Clone();
            for (var i = 0; i < rgba.Length; i += 4)
            {
                var alpha = rgba[i + 3];
                if (alpha == 255)
                {
                    continue;
                }
                rgba[i] = (byte)((rgba[i] * alpha + 127) / 255);
                rgba[i + 1] = (byte)((rgba[i + 1] * alpha + 127) / 255);
                rgba[i + 2] = (byte)((rgba[i + 2] * alpha + 127) / 255);
            }
            Marshal.Copy(rgba, 0, pixels, rgba.Length);
        }

        public static void pngex_png_decoder_destroy(IntPtr decoder)
        {
            if (decoder != IntPtr.Zero)
            {
                GCHandle.FromIntPtr(decoder).Free();
            }
        }

        private static Decoder Get(IntPtr decoder)
        {
            if (decoder == IntPtr.Zero)
            {
                throw new ArgumentException("no decoder: the data was not a PNG");
            }
            return (Decoder)GCHandle.FromIntPtr(decoder).Target;
        }

        /// <summary>
        /// The length of the PNG file at data: the signature, then chunks (a big-endian length,
        /// a type, the data, a CRC) up to and with IEND. 0 when the signature is wrong or a chunk
        /// type is not four letters (the data is no PNG, or damaged).
        /// </summary>
        private static int FileLength(IntPtr data)
        {
            for (var i = 0; i < Signature.Length; i++)
            {
                if (Marshal.ReadByte(data, i) != Signature[i])
                {
                    return 0;
                }
            }
            var offset = Signature.Length;
            while (true)
            {
                var chunkLength = (Marshal.ReadByte(data, offset) << 24) | (Marshal.ReadByte(data, offset + 1) << 16)
                                  | (Marshal.ReadByte(data, offset + 2) << 8) | Marshal.ReadByte(data, offset + 3);
                for (var i = 4; i < 8; i++)
                {
                    var letter = (char)Marshal.ReadByte(data, offset + i);
                    if (!(letter >= 'A' && letter <= 'Z') && !(letter >= 'a' && letter <= 'z'))
                    {
                        return 0;
                    }
                }
                var isEnd = Marshal.ReadByte(data, offset + 4) == 'I' && Marshal.ReadByte(data, offset + 5) == 'E'
                            && Marshal.ReadByte(data, offset + 6) == 'N' && Marshal.ReadByte(data, offset + 7) == 'D';
                offset += 12 + chunkLength;
                if (isEnd)
                {
                    return offset;
                }
            }
        }
    }
}
