using System;
using System.Collections.Concurrent;
using System.Threading.Tasks;
using Android.Views;
using Microsoft.Xna.Framework;
using RenriNex.Mathematics;
using RenriNex.Objects;
using RenriNex.Platform;
using RenriNex.Platform.Input;
using RenriNex.Utilities;

namespace WelveVo
{
    /// <summary>
    /// The MonoGame game that GameActivity runs: it hosts the engine through Game (load once, then
    /// one engine Update per drawn frame with the touches of the game view) and runs the work that
    /// GameActivity queues for after a frame.
    /// </summary>
    public class WelveVo : Microsoft.Xna.Framework.Game
    {
        private readonly GraphicsDeviceManager _graphics;
        private readonly MotionsQueue _motionsQueue = new MotionsQueue();
        private Game _game;
        private Task _loadTask;
        private bool _loadFailed;
        private Task _stopTask;

        public WelveVo()
        {
            _graphics = new GraphicsDeviceManager(this);
            ((AndroidGameWindow) Window).GameView.SetOnTouchListener(new GameViewTouchListener(this));
        }

        public GameActivity GameActivity { get; set; }

        /// <summary>
        /// Work for the UI side that must wait until the frame being drawn is done (ads).
        /// </summary>
        public readonly ConcurrentQueue<Action> AfterDrawActions = new ConcurrentQueue<Action>();

        /// <summary>
        /// Seconds since the player last touched the screen.
        /// </summary>
        public float NoActionTime;

        public IGame Engine
        {
            get { return _game; }
        }

        /// <summary>
        /// The platform is set up before the engine loads; the engine then loads on its own
        /// while frames show the logo.
        /// </summary>
        protected override void LoadContent()
        {
            base.LoadContent();
            PlatformStart.Init(GameActivity);

            var view = ((AndroidGameWindow) Window).GameView;
            _game = new Game {Width = view.Width, Height = view.Height};
            _loadTask = LoadAsync();
        }

        private async Task LoadAsync()
        {
            try
            {
                await _game.Load();
                Log.Instance.Message("Game loaded, scene " + ApplicationConfig.StartScene);
            }
            catch (Exception e)
            {
                _loadFailed = true;
                Log.Instance.Message("Game load failed");
                Log.Instance.Exception(e);
            }
        }

        /// <summary>
        /// True once loading has ended, well or not.
        /// </summary>
        public bool IsLoaded
        {
            get { return _loadTask != null && _loadTask.IsCompleted; }
        }

        protected override void Update(GameTime gameTime)
        {
            NoActionTime += (float) gameTime.ElapsedGameTime.TotalSeconds;

            // The activity finishing (back key) stops the engine's update thread; the frame
            // after this one lets it leave its loop.
            if (GameActivity != null && GameActivity.IsFinishing && _stopTask == null && _game != null)
            {
                _stopTask = _game.StopUpdate();
            }
        }

        protected override void Draw(GameTime gameTime)
        {
            // Without its package the engine has nothing to run: the screen stays as it is.
            if (_game != null && !_loadFailed)
            {
                var view = ((AndroidGameWindow) Window).GameView;
                _game.Width = view.Width;
                _game.Height = view.Height;
                _game.Update((float) gameTime.ElapsedGameTime.TotalSeconds, _motionsQueue);
            }

            Action action;
            while (AfterDrawActions.TryDequeue(out action))
            {
                action();
            }
        }

        /// <summary>
        /// The device was made again (the activity came back): the engine reloads its textures.
        /// </summary>
        public void OnGraphicsDeviceOnDeviceReset(object sender, EventArgs e)
        {
            if (_game != null && IsLoaded)
            {
                PlatformFacade.Driver.Load();
                _game.ReloadGraphicsContent();
            }
        }

        /// <summary>
        /// Touches of the game view, in pixels, as the engine's motions; each touch event is one
        /// batch.
        /// </summary>
        private class GameViewTouchListener : Java.Lang.Object, View.IOnTouchListener
        {
            private readonly WelveVo _owner;

            public GameViewTouchListener(WelveVo owner)
            {
                _owner = owner;
            }

            public bool OnTouch(View v, MotionEvent e)
            {
                MotionType type;
                switch (e.Action)
                {
                    case MotionEventActions.Down:
                        type = MotionType.Down;
                        break;
                    case MotionEventActions.Up:
                        type = MotionType.Up;
                        break;
                    case MotionEventActions.Move:
                        type = MotionType.Move;
                        break;
                    case MotionEventActions.Cancel:
                        type = MotionType.Lost;
                        break;
                    default:
                        return false;
                }

                // One pointer, the first.
                var motions = new[]
                {
                    new MotionInfo
                    {
                        Id = 0,
                        TouchKey = 0,
                        Milliseconds = Environment.TickCount,
                        Type = type,
                        PositionWindow = new Vector(e.GetX(), e.GetY())
                    }
                };
                _owner.NoActionTime = 0;
                _owner._motionsQueue.Enqueue(motions);
                return true;
            }
        }
    }
}
