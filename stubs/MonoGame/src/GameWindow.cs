// Stands in for MonoGame: Microsoft.Xna.Framework.GameWindow.

namespace Microsoft.Xna.Framework
{
    /// <summary>
    /// Where the game is shown; on Android it is an AndroidGameWindow.
    /// </summary>
    public abstract class GameWindow
    {
    }
}
