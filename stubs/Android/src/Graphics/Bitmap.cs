// Stands in for the Android API: android.graphics.Bitmap, BitmapFactory, Canvas, Paint, Rect (Xamarin.Android's Android.Graphics). Decoding is handed on to StbImageSharp.

using System;
using System.IO;
using StbImageSharp;

namespace Android.Graphics
{
    /// <summary>
    /// An image in memory: Width x Height pixels, each an ARGB int (alpha in the top byte), not
    /// premultiplied.
    /// </summary>
    public sealed class Bitmap : Java.Lang.Object
    {
        public sealed class Config : Java.Lang.Object
        {
            public static readonly Config Argb8888 = new Config();

            private Config()
            {
            }
        }

        private int[] _pixels;

        internal Bitmap(int width, int height, int[] pixels)
        {
            Width = width;
            Height = height;
            _pixels = pixels;
        }

        public int Width { get; private set; }

        public int Height { get; private set; }

        public bool IsRecycled
        {
            get { return _pixels == null; }
        }

        internal int[] Pixels
        {
            get
            {
                if (_pixels == null)
                {
                    throw new Java.Lang.IllegalArgumentException("Can't use a recycled bitmap");
                }
                return _pixels;
            }
        }

        public static Bitmap CreateBitmap(int width, int height, Config config)
        {
            return new Bitmap(width, height, new int[width * height]);
        }

        /// <summary>
        /// Copies the width x height pixels at x, y into pixels, starting at offset, one row every
        /// stride entries.
        /// </summary>
        public void GetPixels(int[] pixels, int offset, int stride, int x, int y, int width, int height)
        {
            var source = Pixels;
            for (var row = 0; row < height; row++)
            {
                Array.Copy(source, (y + row) * Width + x, pixels, offset + row * stride, width);
            }
        }

        /// <summary>
        /// Frees the pixels; the size stays readable.
        /// </summary>
        public void Recycle()
        {
            _pixels = null;
        }
    }

    public static class BitmapFactory
    {
        public class Options : Java.Lang.Object
        {
            public bool InScaled { get; set; }

            public bool InPreferQualityOverSpeed { get; set; }
        }

        /// <summary>
        /// Decodes a PNG, JPEG, BMP, GIF or TGA image; null when the data is none of these.
        /// </summary>
        public static Bitmap DecodeStream(Stream stream, Rect outPadding, Options opts)
        {
            using (var memory = new MemoryStream())
            {
                stream.CopyTo(memory);
                var bytes = memory.ToArray();
                return DecodeByteArray(bytes, 0, bytes.Length);
            }
        }

        public static Bitmap DecodeByteArray(byte[] data, int offset, int length)
        {
            ImageResult image;
            try
            {
                var bytes = new byte[length];
                Array.Copy(data, offset, bytes, 0, length);
                image = ImageResult.FromMemory(bytes, ColorComponents.RedGreenBlueAlpha);
            }
            catch (InvalidOperationException)
            {
                return null;
            }
            var pixels = new int[image.Width * image.Height];
            var rgba = image.Data;
            for (var i = 0; i < pixels.Length; i++)
            {
                pixels[i] = (rgba[i * 4 + 3] << 24) | (rgba[i * 4] << 16) | (rgba[i * 4 + 1] << 8) | rgba[i * 4 + 2];
            }
            return new Bitmap(image.Width, image.Height, pixels);
        }
    }

    /// <summary>
    /// Draws into a bitmap.
    /// </summary>
    public class Canvas : Java.Lang.Object
    {
        private readonly Bitmap _bitmap;

        public Canvas(Bitmap bitmap)
        {
            _bitmap = bitmap;
        }

        /// <summary>
        /// Fills the whole bitmap with the colour.
        /// </summary>
        public void DrawARGB(int a, int r, int g, int b)
        {
            var colour = (a << 24) | (r << 16) | (g << 8) | b;
            var pixels = _bitmap.Pixels;
            for (var i = 0; i < pixels.Length; i++)
            {
                pixels[i] = colour;
            }
        }

        /// <summary>
        /// Draws the bitmap with its top-left corner at left, top, blending it over what is there.
        /// </summary>
        public void DrawBitmap(Bitmap bitmap, float left, float top, Paint paint)
        {
            var source = bitmap.Pixels;
            var target = _bitmap.Pixels;
            var dx = (int)left;
            var dy = (int)top;
            for (var y = 0; y < bitmap.Height; y++)
            {
                var ty = y + dy;
                if (ty < 0 || ty >= _bitmap.Height)
                {
                    continue;
                }
                for (var x = 0; x < bitmap.Width; x++)
                {
                    var tx = x + dx;
                    if (tx < 0 || tx >= _bitmap.Width)
                    {
                        continue;
                    }
                    var index = ty * _bitmap.Width + tx;
                    target[index] = Over((uint)source[y * bitmap.Width + x], (uint)target[index]);
                }
            }
        }

        private static int Over(uint src, uint dst)
        {
            var sa = src >> 24;
            if (sa == 255)
            {
                return (int)src;
            }
            var da = dst >> 24;
            var outA = sa + da * (255 - sa) / 255;
            if (outA == 0)
            {
                return 0;
            }
            uint result = outA << 24;
            for (var shift = 0; shift < 24; shift += 8)
            {
                var sc = (src >> shift) & 0xff;
                var dc = (dst >> shift) & 0xff;
                var c = (sc * sa + dc * da * (255 - sa) / 255) / outA;
                result |= c << shift;
            }
            return (int)result;
        }
    }

    public class Paint : Java.Lang.Object
    {
    }

    public class Rect : Java.Lang.Object
    {
    }
}
