/*
 * Texture that creates an ETC1_GRAY Texture2D without mipmaps and fills it from a raw pointer,
 * treating the data as two bytes per pixel.
 */
using Microsoft.Xna.Framework.Graphics;
using System;


namespace RenriNex.Platform.Rendering
{
    /// <summary>
    /// Android texture which implements ETC1_GRAY
    /// </summary>
    public class TextureLuminanceAlpha : CustomTexture
    {
        public TextureLuminanceAlpha(IGraphicsDeviceHolder graphicsDeviceService, int width, int height)
            : base(graphicsDeviceService, width, height)
        {
            NativeTexture = new Texture2D(graphicsDeviceService.GraphicsDevice, (int)Width, (int)Height,
                                          false, SurfaceFormat.ETC1_GRAY);
        }

        public override void SetData(IntPtr pixels)
        {
            // For a 4x2 texture, the upload passes 4*2*2 = 16 for both counts with an element size
            // of 2.
            NativeTexture.SetData(0, null, pixels, 0, (int)Width * (int)Height * 2, (int)Width * (int)Height * 2, 2);
        }
    }
}
