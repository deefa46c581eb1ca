// Stands in for MonoGame (Android platform): Microsoft.Xna.Framework.Game.

using System;
using Microsoft.Xna.Framework.Graphics;

namespace Microsoft.Xna.Framework
{
    /// <summary>
    /// The game loop, stepped from outside as the Android game view's render loop steps it: Run
    /// starts the game and returns, then every Tick runs one frame, Update then Draw.
    /// </summary>
    public class Game
    {
        private bool _running;
        private TimeSpan _totalGameTime;

        /// <summary>
        /// The activity that shows the game; the game's view is made for it.
        /// </summary>
        public static AndroidGameActivity Activity { get; set; }

        /// <summary>
        /// Activity must be set first: the window and its view are made for it, and the activity
        /// learns its game here.
        /// </summary>
        public Game()
        {
            if (Activity == null)
            {
                throw new InvalidOperationException("Game.Activity must be set before the game is created");
            }
            Window = new AndroidGameWindow(Activity, this);
            Activity.CurrentGame = this;
            IsActive = true;
            TargetElapsedTime = TimeSpan.FromTicks(TimeSpan.TicksPerSecond / 60);
        }

        public GameWindow Window { get; private set; }

        /// <summary>
        /// Null until Run when the game has no GraphicsDeviceManager.
        /// </summary>
        public GraphicsDevice GraphicsDevice
        {
            get { return GraphicsDeviceManager != null ? GraphicsDeviceManager.GraphicsDevice : null; }
        }

        /// <summary>
        /// False while the activity is paused; no frames run then.
        /// </summary>
        public bool IsActive { get; internal set; }

        /// <summary>
        /// How far the game time moves on each frame; 1/60 s unless set.
        /// </summary>
        public TimeSpan TargetElapsedTime { get; set; }

        internal GraphicsDeviceManager GraphicsDeviceManager { get; set; }

        /// <summary>
        /// Makes the graphics device (sized as the game view is now), runs Initialize, and
        /// returns: from here on each Tick is a frame.
        /// </summary>
        public void Run()
        {
            if (_running)
            {
                throw new InvalidOperationException("The game is already running");
            }
            if (GraphicsDeviceManager != null)
            {
                var view = ((AndroidGameWindow) Window).GameView;
                GraphicsDeviceManager.CreateDevice(view.Width, view.Height);
            }
            Initialize();
            _running = true;
        }

        /// <summary>
        /// Runs one frame (Update, then Draw) with the game time moved on by TargetElapsedTime.
        /// Before Run and while the activity is paused nothing runs and it returns false.
        /// </summary>
        public bool Tick()
        {
            if (!_running || !IsActive)
            {
                return false;
            }
            _totalGameTime += TargetElapsedTime;
            var gameTime = new GameTime(_totalGameTime, TargetElapsedTime);
            Update(gameTime);
            Draw(gameTime);
            return true;
        }

        /// <summary>
        /// Runs once, from Run; the base version loads the content.
        /// </summary>
        protected virtual void Initialize()
        {
            LoadContent();
        }

        protected virtual void LoadContent()
        {
        }

        protected virtual void Update(GameTime gameTime)
        {
        }

        protected virtual void Draw(GameTime gameTime)
        {
        }
    }
}
