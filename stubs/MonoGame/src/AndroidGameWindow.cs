// Stands in for MonoGame (Android platform): Microsoft.Xna.Framework.AndroidGameWindow.

using Android.Content;
using Android.Views;

namespace Microsoft.Xna.Framework
{
    /// <summary>
    /// The game's window on Android: a view the activity puts on screen. When the view is laid out
    /// at a new size, the graphics device's back buffer and viewport take that size.
    /// </summary>
    public class AndroidGameWindow : GameWindow
    {
        internal AndroidGameWindow(Context context, Game game)
        {
            GameView = new AndroidGameView(context, game);
        }

        public View GameView { get; private set; }

        private class AndroidGameView : View
        {
            private readonly Game _game;

            public AndroidGameView(Context context, Game game)
                : base(context)
            {
                _game = game;
            }

            protected override void OnSizeChanged(int w, int h, int oldw, int oldh)
            {
                base.OnSizeChanged(w, h, oldw, oldh);
                if (_game.GraphicsDevice != null)
                {
                    _game.GraphicsDevice.ResizeBackBuffer(w, h);
                }
            }
        }
    }
}
