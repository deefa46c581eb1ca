/*
 * Wraps a native 2D texture image and its base texture. One constructor adopts an existing native
 * texture, possibly null, with a given size and format; the other creates an empty native texture
 * with the filter setting and Rgba8888 format, leaving the size at 0 until SetImage. SetImage
 * uploads pinned RGBA8888 pixels and records the new size, and Dispose releases the native object
 * and clears both references so GetId returns 0.
 */
using RenriNex.Engine.Content;
using RenriNex.Mathematics;
using llge;

namespace RenriNex.Platform.Rendering.OpenGL
{
    public class TextureImage : ITextureImage, INativeTexture
    {
        public TextureImage2d NativeTexture;
        public Texture BaseTexture;
        private bool _disposed = false;

        public float Width { get; set; }

        public float Height { get; set; }

        public TextureFormat TextureFormat { get; set; }

        public TextureImage(TextureImage2d nativeTexture, int width, int height, TextureFormat format)
        {
            Width = width;
            Height = height;
            NativeTexture = nativeTexture;
            // A null native texture leaves BaseTexture null, so GetId returns 0 and
            // GetNativeTexture returns null.
            BaseTexture = NativeTexture == null ? null : NativeTexture.GetTexture();
            TextureFormat = format;
        }

        public TextureImage(bool useFilter)
        {
            NativeTexture = RenderFactory.NativeFactory.CreateTextureImage2d(false, useFilter);
            // Create runs before GetTexture so there is a base texture to take.
            NativeTexture.Create();
            BaseTexture = NativeTexture.GetTexture();
            TextureFormat = TextureFormat.Rgba8888;
        }

        public bool IsDisposed()
        {
            return _disposed;
        }

        /// <summary>
        /// Sets _disposed, so IsDisposed reports true and SetImage returns early afterwards.
        /// </summary>
        public void Dispose()
        {
            if (NativeTexture != null)
            {
                // Cleanup runs before Dispose; a second Dispose finds NativeTexture null and only
                // sets the flag again.
                NativeTexture.Cleanup();
                NativeTexture.Dispose();

                NativeTexture = null;
                BaseTexture = null;
            }

            _disposed = true;
        }

        public int GetId()
        {
            if (BaseTexture == null)
            {
                return 0;
            }

            return (int)BaseTexture.GetId();
        }

        public bool IsAtlasEntry()
        {
            return NativeTexture.IsAtlasEntry();
        }

        public unsafe void SetImage(uint[] pixels, int width, int height)
        {
            // Each uint holds one RGBA8888 pixel, so a 2x2 image needs 4 elements; the upload is
            // declared RGBA8888 whatever TextureFormat holds.
            if (IsDisposed())
            {
                return;
            }

            if (NativeTexture == null)
            {
                return;
            }
            // The size is recorded before the upload.
            Width = width;
            Height = height;
            fixed (uint* p = pixels)
            {
                NativeTexture.LoadPixels(width, height, TextureImage2dFormat.TFRgba8888, new System.IntPtr(p));
            }
        }

        public unsafe void SetImage(byte[] pixels, int width, int height)
        {
            // Byte form of the same upload at four bytes per pixel, so a 2x2 image needs 16 bytes.
            if (IsDisposed())
            {
                return;
            }

            if (NativeTexture == null)
            {
                return;
            }

            Width = width;
            Height = height;

            fixed (byte* p = pixels)
            {
                NativeTexture.LoadPixels(width, height, TextureImage2dFormat.TFRgba8888, new System.IntPtr(p));
            }
        }

        public Texture GetNativeTexture()
        {
            if (BaseTexture == null)
            {
                return null;
            }

            return BaseTexture;
        }
    }
}
