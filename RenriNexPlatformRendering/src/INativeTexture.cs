/*
 * Exposes the MonoGame Texture2D that a platform texture wraps.
 */
using Microsoft.Xna.Framework.Graphics;


namespace RenriNex.Platform.Rendering
{
    public interface INativeTexture
	{
		Texture2D NativeTexture { get; }
	}
}
