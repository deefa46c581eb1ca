// Stands in for MonoGame: Microsoft.Xna.Framework.GraphicsDeviceManager.

using Microsoft.Xna.Framework.Graphics;

namespace Microsoft.Xna.Framework
{
    /// <summary>
    /// Gives a game its graphics device: made when the game runs, at the size of the game view.
    /// </summary>
    public class GraphicsDeviceManager
    {
        public GraphicsDeviceManager(Game game)
        {
            game.GraphicsDeviceManager = this;
        }

        public GraphicsDevice GraphicsDevice { get; private set; }

        internal void CreateDevice(int width, int height)
        {
            GraphicsDevice = new GraphicsDevice(width, height);
        }
    }
}
