using Microsoft.Xna.Framework.Graphics;



namespace RenriNex.Platform.Rendering
{
	/// <summary>
	/// Class holds the graphics device. 
	/// </summary>
    public interface IGraphicsDeviceHolder
	{
        /// <summary>
        /// Supplied device for creating textures and buffers.
        /// </summary>
        GraphicsDevice GraphicsDevice { get;}
	}
}
