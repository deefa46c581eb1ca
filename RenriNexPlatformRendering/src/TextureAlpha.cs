/*
 * Single-channel texture that creates an Alpha8 Texture2D without mipmaps and fills it from a raw
 * pointer.
 */
using System;
using Microsoft.Xna.Framework.Graphics;


namespace RenriNex.Platform.Rendering
{
	/// <summary>
	/// Android texture which implements Alpha8
	/// </summary>
	public class TextureAlpha : CustomTexture
	{
		public TextureAlpha(IGraphicsDeviceHolder graphicsDeviceService, int width, int height)
			: base(graphicsDeviceService, width, height)
		{
			NativeTexture = new Texture2D(graphicsDeviceService.GraphicsDevice, (int)Width, (int)Height, 
			                              false, SurfaceFormat.Alpha8);
		}
		public override void SetData (IntPtr pixels)
		{
			// Alpha8 uses one byte per pixel, so a 4x2 texture passes 8 for both counts with an
			// element size of 1.
			NativeTexture.SetData (0, null, pixels, 0, (int)Width * (int)Height, (int)Width * (int)Height, 1); 
		}
	}
}
