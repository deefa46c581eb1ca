/*
 * Runs the game on two threads: the platform thread calls Update each frame to handle input and
 * rendering, while a thread started by IndependentLoad runs the camera, scene and sound update.
 * Each Update waits for the previous scene update to finish, prepares rendering, then sets
 * _doUpdate and pulses _startUpdateLocker, so the next scene update overlaps with executing this
 * frame's render commands. Load must run first: IndependentLoad builds the context, services,
 * behaviour registries, file caches and package, and SceneLoad plays the start scene. StopUpdate
 * asks the update thread to exit and returns a task the thread starts as it leaves its loop.
 */
using System;
using System.Diagnostics;
using System.Threading.Tasks;
using RenriNex.Engine.Graphics;
using RenriNex.Engine.Sound;
using RenriNex.Engine.StaticSerialization;
using RenriNex.GameServices;
using RenriNex.Objects;
using RenriNex.Platform;
using RenriNex.Platform.Input;
using RenriNex.SerializerBooster;
using RenriNex.Utilities;
using RenriNex.Script.Asyncs;
using System.Threading;

namespace WelveVo
{
    public class Game : IGame
    {
        private Thread _updateThread;

        /// <summary>
        /// Frame time handed from Update to the update thread, already capped at 0.03 seconds.
        /// </summary>
        private float _time;

        /// <summary>
        /// Window size in pixels, set from outside; input scaling and ScalingProportions divide by
        /// these values.
        /// </summary>
        public int Width;
        public int Height;

        private BranoniaContext _context;
        readonly object _syncLock = new object();

        public static object VSync = new object();
        private static System.Action ad;
        private readonly Stopwatch _updateTime = new Stopwatch();
        private readonly Stopwatch _prepareRenderTime = new Stopwatch();
        private readonly Stopwatch _executeRenderTime = new Stopwatch();
        private readonly GraphicsManagerRenderArgs _renderArgs = new GraphicsManagerRenderArgs();

        private readonly GameFilesCache _gameFilesCache = new GameFilesCache();

        /// <summary>
        /// Set by StopUpdate and cleared by IndependentLoad; the update thread reads it at the top
        /// of each pass, and Update stops waiting once it is set.
        /// </summary>
        private volatile bool _stopUpdate;
        /// <summary>
        /// Update sets it and pulses _startUpdateLocker to release one scene update pass; the
        /// update thread clears it as it takes that pass.
        /// </summary>
        private volatile bool _startUpdate;
        /// <summary>
        /// True while a scene update is pending or running; Update waits on _doUpdateLocker until
        /// it is false before touching the scene.
        /// </summary>
        private volatile bool _doUpdate;
        /// <summary>
        /// Unstarted task made by StopUpdate; the update thread starts it when it exits, completing
        /// whoever awaits it.
        /// </summary>
        private Task _stopTask;
        private object _stopUpdateLocker = new object();
        private object _startUpdateLocker = new object();
        private object _doUpdateLocker = new object();

        public async Task IndependentLoad()
        {
            lock (_stopUpdateLocker)
            {
                _stopUpdate = false;
            }
            // The thread starts before _context is assigned; it waits for a pulse from Update, and
            // Update only draws the logo while _context is null, so no scene update runs before
            // loading sets it.
            _updateThread = new Thread(UpdateLoop);
            _updateThread.Start();
            _context = new BranoniaContext(string.Empty);
            Services.Register(_context);
            Services.Register(_context.SceneManager);
            PlatformFacade.SerializerBooster = new SerializerBooster();

            Ivan.IvanBehaviorsRegistrator.Register();
            StandartBehaviors.BehaviorsRegistrator.Register();
            new TorneVio.TorneVioRegistrator().Register();

            _context.SceneManager.GraphicsManager.AllowRenderStatistics = true;

            _gameFilesCache.LoadCache(_context.SceneManager.Content);
            _gameFilesCache.LoadMap(_context.SceneManager.Content);
            _gameFilesCache.LoadTypes(_context.SceneManager.Content);

            // Load Package
            var package = _gameFilesCache.LoadPackage(_context.SceneManager.Content);
            if (package == null)
            {
                throw new Exception("invalid package");
            }
            await package.ScriptFacade.Billing.InitializeAndroid();
            
            // Scenes are read through the engine's IGameFilesCache, with its own type tables.
            var scenesFilesCache = new GameFilesCachev13();
            scenesFilesCache.LoadCache(_context.SceneManager.Content);
            scenesFilesCache.LoadTypes(_context.SceneManager.Content);
            _context.SceneManager.GameFilesCache = scenesFilesCache;
            // The scene map comes from the first cache, while scene files are read through the
            // second.
            _context.SceneManager.ScenesMap = _gameFilesCache.Map;

            package.PlayMode = true;
            _context.LoadPackage(package);

            _gameFilesCache.LoadScripts(_gameFilesCache.DeserializeArgsEtalon, _context.SceneManager.Content);
        }

        public async Task SceneLoad()
        {
            GraphicsManager.FirstLoad = true;

            await _context.SceneManager.PlaySceneAsync(ApplicationConfig.StartScene);
            await GameServiceFacade.SignIn();
        }

        public async Task Load()
        {
            await IndependentLoad();
            await SceneLoad();
        }

        public async Task ReloadGraphicsContent()
        {
            if (_context != null)
            {
                _context.SceneManager.Content.ReloadGraphicsContent();
                await _context.SceneManager.Content.WaitForLoadingFinish();
            }
        }

        /// <summary>
        /// Scales each pointer's window position into viewport units, e.g. X 540 in a 1080-wide
        /// window with a 1920-wide viewport gives 960, then passes the batch under the first
        /// motion's type; returns false on an empty batch, and without a scene positions stay
        /// unscaled.
        /// </summary>
        public bool UpdateInput(MotionInfo[] motions)
        {
            if (motions.Length == 0) return false;

            if (_context.SceneManager.Scene != null)
            {
                foreach (var playerInput in motions)
                {
                    playerInput.PositionWindowScaled.X = playerInput.PositionWindow.X * _context.SceneManager.Scene.ViewPortWidth / Width;
                    playerInput.PositionWindowScaled.Y = playerInput.PositionWindow.Y * _context.SceneManager.Scene.ViewPortHeight / Height;
                }
            }

            return _context.SceneManager.Motion(motions[0].Type, motions);
        }

        /// <summary>
        /// Rebuilds the touch list from one batch: it is cleared on each call, then refilled with
        /// Down and Move pointers divided by the window size, e.g. x 540 over Width 1080 gives 0.5;
        /// when blocked it stays empty.
        /// </summary>
        public void UpdateTouches(MotionInfo[] motions, bool blocked)
        {
            var touchScreen = PlatformFacade.TouchScreen as TouchScreen;
            if (touchScreen != null)
            {
                lock (touchScreen)
                {
                    touchScreen.Touches.Clear();
                }
            }

            if (!blocked && touchScreen != null)
            {
                lock (touchScreen)
                {
                    for (var i = 0; i < motions.Length; ++i)
                    {
                        var motion = motions[i];
                        // Only Down and Move are kept, so lifted pointers drop out of the touch
                        // list.
                        if (motion.Type == MotionType.Down || motion.Type == MotionType.Move)
                        {
                            touchScreen.Touches.Add(new Touch
                                (motion.PositionWindow.x / this.Width,
                                    motion.PositionWindow.y / this.Height));
                        }
                    }
                }
            }
        }

        public void Update(float time, MotionsQueue motionsQueue)
        {
            // Height over width, e.g. 1920/1080 gives about 1.78; set before the null check so the
            // logo drawing also gets it.
            GraphicsManager.ScalingProportions = (float) Height/Width;
            if (_context == null)
            {
                GraphicsManager.DrawLogo();
                return;
            }

            _prepareRenderTime.Restart();

            // Blocks while the update thread's pass is pending or running; a stop request ends the
            // wait so rendering does not hang on an exiting thread.
            lock (_doUpdateLocker)
            {
                while(_doUpdate && !_stopUpdate)
                    Monitor.Wait(_doUpdateLocker);
            }

            _prepareRenderTime.Stop();
            // Read only after the wait, so _updateTime holds the finished pass's duration.
            Statistics.Instance.Update.AddValue(Settings.Default.EllapsedGameTime, _updateTime.ElapsedMilliseconds);

            // The scene update has queued its geometry changes; they take effect before this
            // frame's picking and render query.
            _context.GraphicsManager.GeometryTree.ExecuteQueues();

            var actionQueue = motionsQueue.ReadActions();
            var moveActionQueue = motionsQueue.ReadEvents();

            // If any action batch is consumed by the scene, every touch batch this frame is passed
            // as blocked, leaving the touch list empty.
            var isAction = false;
            while (actionQueue.Count > 0)
            {
                var action = actionQueue.Dequeue();
                if (UpdateInput(action))
                {
                    isAction = true;
                }
            }
            // UpdateTouches clears the list on each call, so only the last batch's touches remain
            // after this loop.
            while (moveActionQueue.Count > 0)
            {
                var action = moveActionQueue.Dequeue();
                UpdateTouches(action, isAction);
            }

            _time = time;
            // Caps the step, so a 0.1 second stall advances the scene by 0.03.
            if (_time > 0.03f) _time = 0.03f;


            _context.SceneManager.SetViewPort(Width, Height);
            _prepareRenderTime.Restart();
            PlatformFacade.UpdateSystems();
            _renderArgs.RenderScene = _context.SceneManager.GetGraphicsManagerScene();
            _renderArgs.PostEffects = _context.SceneManager.GetGraphicsPostEffects();
            _renderArgs.RenderSceneCamera = _context.SceneManager;

            // With render targets the whole render happens here; otherwise only preparation, and
            // the commands run after the update thread is released.
            if (ApplicationConfig.UseRenderTargets)
            {
                _context.GraphicsManager.Render(_renderArgs);
            }
            else
            {
                _context.GraphicsManager.PrepareRender(_renderArgs, null);
            }

            // Set here as well as by the update thread, so the next Update waits even if the
            // thread has not woken yet.
            lock (_doUpdateLocker)
            {
                _doUpdate = true;
            }
            lock (_startUpdateLocker)
            {
                _startUpdate = true;
                Monitor.Pulse(_startUpdateLocker);
            }
            
            _prepareRenderTime.Stop();
            Statistics.Instance.PrepareRender.AddValue(Settings.Default.EllapsedGameTime, _prepareRenderTime.ElapsedMilliseconds);


            
            _executeRenderTime.Restart();
            // Runs the prepared commands while the released scene update runs on the other thread.
            if (!ApplicationConfig.UseRenderTargets)
            {
                _context.GraphicsManager.ExecuteRenderCommands(_renderArgs, null);
            }
            _executeRenderTime.Stop();
            Statistics.Instance.ExecuteRender.AddValue(Settings.Default.EllapsedGameTime, _executeRenderTime.ElapsedMilliseconds);
        }

        /// <summary>
        /// One scene update pass on the update thread, using the _time set by the last Update; the
        /// scene update holds the SceneManager lock shared with RunSceneUpdate.
        /// </summary>
        private void UpdateAction()
        {
            _updateTime.Restart();
            _context.SceneManager.UpdateSceneCamera(_time, 0.0f);

            _context.SceneManager.GetSceneCamera(false);
            lock (_context.SceneManager)
            {
                _context.SceneManager.UpdateScene(_time);
                
            }
            SoundItem.UpdateSoundSystem(_time);

            _updateTime.Stop();
        }

        /// <summary>
        /// Forwards a pointer batch to the scene manager under the first pointer's type; does
        /// nothing before loading or on an empty batch.
        /// </summary>
        private void UpdateMotion(MotionInfo[] pointers)
        {
            if (_context == null) return;

            if (pointers.Length > 0)
            {
                _context.SceneManager.Motion(pointers[0].Type, pointers);
            }
        }

        public BranoniaContext BranoniaContext
        {
            get { return _context; }
        }

        /// <summary>
        /// Each pass checks for a stop request, waits for Update's pulse, then runs UpdateAction
        /// holding both _doUpdateLocker and _stopUpdateLocker, so Update's wait and StopUpdate's
        /// flag write block until the pass ends.
        /// </summary>
        private void UpdateLoop()
        {
            // 10 is the maximum Java thread priority.
            Java.Lang.Thread.CurrentThread().Priority = 10;

            while (true)
            {
                lock (_stopUpdateLocker)
                {
                    if (_stopUpdate)
                    {
                        // Starting the empty task completes the one returned by StopUpdate.
                        _stopTask.Start();
                        break;
                    }
                }

                lock (_startUpdateLocker)
                {
                    while (!_startUpdate)
                    {
                        Monitor.Wait(_startUpdateLocker);
                    }
                    // Consumes the pulse so one Update releases exactly one pass.
                    _startUpdate = false;
                }

                lock (_doUpdateLocker)
                {
                    _doUpdate = true;
                    lock (_stopUpdateLocker)
                    {
                        // A stop requested after the pulse skips the pass.
                        if (!_stopUpdate)
                        {
                            UpdateAction();
                        }
                    }
                    _doUpdate = false;
                    Monitor.Pulse(_doUpdateLocker);
                }
            }

            // Wakes every waiter so an Update blocked on the pass continues after the thread
            // exits.
            lock (_doUpdateLocker)
            {
                _doUpdate = false;
                Monitor.PulseAll(_doUpdateLocker);
            }
        }

        /// <summary>
        /// Runs a scene update on the caller's thread; the SceneManager lock keeps it from
        /// overlapping UpdateAction's scene update.
        /// </summary>
        public void RunSceneUpdate(float time)
        {
            lock (_context.SceneManager)
            {
                _context.SceneManager.UpdateScene(time);
            }
        }

        /// <summary>
        /// The returned task completes only when the thread reaches the top of its next pass, so a
        /// thread waiting for Update's pulse finishes after the next Update.
        /// </summary>
        public Task StopUpdate()
        {
            _stopTask = new Task(() => { });

            // Blocks while a pass is running, since the update thread holds this lock during
            // UpdateAction.
            lock (_stopUpdateLocker)
            {
                _stopUpdate = true;
            }
            return _stopTask;
        }
    }
}
