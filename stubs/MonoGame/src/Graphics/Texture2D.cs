// Stands in for MonoGame: Microsoft.Xna.Framework.Graphics.Texture2D, with IsTextureValid, Recreate and the
// seven-argument SetData of the game's own MonoGame build.

using System;
using System.Runtime.InteropServices;

namespace Microsoft.Xna.Framework.Graphics
{
    /// <summary>
    /// A picture of Width x Height pixels in one SurfaceFormat. It keeps the pixels it is given
    /// (zeroed at first); only level 0 is kept, with no mipmaps.
    /// </summary>
    public class Texture2D : Texture
    {
        internal int Width;
        internal int Height;
        internal SurfaceFormat Format;
        internal byte[] Pixels;

        public Texture2D(GraphicsDevice graphicsDevice, int width, int height, bool mipmap, SurfaceFormat format)
        {
            Allocate(width, height, format);
        }

        /// <summary>
        /// True until the texture is disposed.
        /// </summary>
        public bool IsTextureValid()
        {
            return !IsDisposed;
        }

        /// <summary>
        /// Makes the texture anew at the given size and format (valid again, pixels zeroed), as
        /// after the device lost its textures.
        /// </summary>
        public void Recreate(GraphicsDevice graphicsDevice, int width, int height, bool mipmap, SurfaceFormat format)
        {
            Allocate(width, height, format);
            IsDisposed = false;
        }

        /// <summary>
        /// Copies all of data from the first pixel on.
        /// </summary>
        public void SetData<T>(T[] data) where T : struct
        {
            Store(MemoryMarshal.AsBytes(data.AsSpan()), null);
        }

        /// <summary>
        /// In the game's MonoGame build startIndex and elementCount count bytes, not elements:
        /// callers pass width * height * 4 for a uint[] of width * height pixels.
        /// </summary>
        public void SetData<T>(T[] data, int startIndex, int elementCount) where T : struct
        {
            Store(MemoryMarshal.AsBytes(data.AsSpan()).Slice(startIndex, elementCount), null);
        }

        /// <summary>
        /// Copies dataSize bytes read from data + startIndex into the texture, or into rect of it
        /// row by row; elementCount is the same byte count and elementSize the bytes per pixel.
        /// </summary>
        public unsafe void SetData(int level, Rectangle? rect, IntPtr data, int startIndex, int elementCount, int dataSize, int elementSize)
        {
            if (level != 0)
            {
                throw new ArgumentOutOfRangeException("level", "the texture has no mipmap levels");
            }
            if (elementSize != BytesPerPixel(Format))
            {
                throw new ArgumentException("the pixel size does not match the texture's format", "elementSize");
            }
            Store(new ReadOnlySpan<byte>((byte*) data + startIndex, dataSize), rect);
        }

        internal static int BytesPerPixel(SurfaceFormat format)
        {
            switch (format)
            {
                case SurfaceFormat.Alpha8:
                    return 1;
                case SurfaceFormat.ETC1_GRAY:
                    return 2;
                default:
                    return 4;
            }
        }

        private void Allocate(int width, int height, SurfaceFormat format)
        {
            if (width <= 0 || height <= 0)
            {
                throw new ArgumentOutOfRangeException("width", "a texture needs a width and height above 0");
            }
            Width = width;
            Height = height;
            Format = format;
            Pixels = new byte[width * height * BytesPerPixel(format)];
        }

        /// <summary>
        /// Without rect the bytes fill the pixels from the first on; with rect each row of it gets
        /// rect.Width pixels in turn. More bytes than fit throw.
        /// </summary>
        private void Store(ReadOnlySpan<byte> bytes, Rectangle? rect)
        {
            if (rect == null)
            {
                bytes.CopyTo(Pixels);
                return;
            }
            var area = rect.Value;
            var pixelSize = BytesPerPixel(Format);
            var rowSize = area.Width * pixelSize;
            if (area.X < 0 || area.Y < 0 || area.X + area.Width > Width || area.Y + area.Height > Height
                || bytes.Length > rowSize * area.Height)
            {
                throw new ArgumentException("the data does not fit the rectangle", "rect");
            }
            for (var row = 0; row * rowSize < bytes.Length; ++row)
            {
                var source = bytes.Slice(row * rowSize, Math.Min(rowSize, bytes.Length - row * rowSize));
                source.CopyTo(Pixels.AsSpan(((area.Y + row) * Width + area.X) * pixelSize));
            }
        }
    }
}
