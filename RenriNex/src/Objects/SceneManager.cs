/*
 * Runs one game package at a time. It holds the current scene and splash, drives the per-frame
 * update (fader, music, queued update actions, scripts, scene and cross-promo), and routes touch
 * input through motion behaviors, cross-promo, drag-and-drop, picked controls and finally the
 * scene camera. Scene, layer, static-data and prefab files are loaded and unloaded through the
 * game files cache and the content bundle. Render-resource work is pushed onto the update loop
 * with ExecuteInUpdateAsync, and each such await resumes only after UpdateScene drains the queue.
 * SetPackage wires the package delegate's events and sound and scene-loading callbacks to this
 * instance, so RemoveDelegateEvents has to run before the package is swapped.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using RenriNex.Core;
using RenriNex.CrospromoView;
using RenriNex.CrospromoView.Configuration;
using RenriNex.CrospromoView.Core;
using RenriNex.Engine;
using RenriNex.Engine.Content;
using RenriNex.Engine.Graphics;
using RenriNex.Engine.Graphics.Batcher;
using RenriNex.Engine.Graphics.GeometryTree;
using RenriNex.Engine.Graphics.GraphicsCanvas;
using RenriNex.Engine.Sound;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Objects.CrossPromo;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Components.Animations;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Entities.CustomObjects;
using RenriNex.Objects.Models.Events;
using RenriNex.Objects.Models.Scenes;
using RenriNex.Objects.Models.Scripting;
using RenriNex.Platform;
using RenriNex.Script;
using RenriNex.Script.Asyncs;
using RenriNex.Script.NativeExecutor;
using RenriNex.Utilities;
using BillingFader = RenriNex.Engine.LoadingFader.BillingFader;
using Color = RenriNex.Mathematics.Color;
using LoadArgs = RenriNex.Objects.LoadArgs;
using Settings = RenriNex.Utilities.Settings;

namespace RenriNex.Objects
{
    /// <summary>
    /// Game state class
    /// </summary>
    public class SceneManager : IGraphicsManagerSceneCamera
    {
        #region static

        /// <summary>
        /// Static, so every instance and every static caller of ExecuteInUpdateAsync shares one
        /// queue of update actions. DequeueAndExecuteUpdateAction drains it from UpdateScene, so an
        /// awaited queued action can only finish once some UpdateScene pass has run.
        /// </summary>
        private static readonly AwaitersController _updateActionsController = new AwaitersController(); 

        #endregion

        /// <summary>
        /// Updated at the end of every UpdateScene call with the update mode and the scene camera's
        /// absolute position, or Vector.Empty when there is no camera.
        /// </summary>
        public GamepadSelector GamepadSelector { get; private set; }

        /// <summary>
        /// Cross promo controller
        /// </summary>
        public CrossPromoController CrossPromoController;

        /// <summary>
        /// Cross promo providers
        /// </summary>
        public CrossPromoProviders CrossPromoProviders;

        /// <summary>
        /// While true, both public Motion entry points return false without dispatching anything.
        /// LockMotion sets it and UnlockMotion clears it.
        /// </summary>
        public bool BlockedMotions;

        public static Action<DataPackage> OnLoad;

        /// <summary>
        /// Created in the constructor from the graphics manager, advanced each frame in
        /// UpdateScene, and awaited through FadeIn and FadeOut.
        /// </summary>
        private Fader _fader;

        public DataPackage Package;

        public IGameFilesCache GameFilesCache;

        /// <summary>
        /// Only used when EmulateInstableFps is on. It flips between 0 and 1 every frame, so the
        /// sleeps alternate between 0 and 0.025.
        /// </summary>
        private int _frameIndex;

        /// <summary>
        /// Set by PrepareSceneLoading and cleared by FinishSceneLoading. While it is true,
        /// main-scene input is refused, the top-level Motion call sends the first pointer to the
        /// splash, and suspend, resume and back-press are ignored.
        /// </summary>
        public bool IsLoading;

        public ScenesMap ScenesMap;

        private Dictionary<ulong, object> _splashObjects;

        /// <summary>
        /// Updated each frame before the main scene. SetViewPort, SetSafeZone, BackGround and
        /// GetCamera also read it, and it takes input while no scene is set or loading is in
        /// progress.
        /// </summary>
        public SplashScene _splash;

        public Behaviors.InputController.InputTouchController InputTouchController;

        protected BasicScene PrevScene;

        /// <summary>
        /// Read by DragCompleate to decide whether to animate the control back. MotionDrag sets it
        /// to null when the dragged control has left its package.
        /// </summary>
        public VisualControl LastDraggable;

        /// <summary>
        /// The drag receiver found on the previous MotionDragMove call. Keeping it lets enter and
        /// leave events fire only when the receiver under the dragged control changes.
        /// </summary>
        public VisualObject Receiver;

        /// <summary>
        /// Move-pointer count from the previous MotionDragMove call. When a call sees two pointers
        /// but this value is not two, the pinch baseline is taken again instead of applying a
        /// scale.
        /// </summary>
        private int _prevCount;
        /// <summary>
        /// Extra offset added to the dragged position during a two-finger drag. It keeps the
        /// control in the same place relative to the first finger while it rotates and scales. It
        /// is reset to zero by MotionDragStart.
        /// </summary>
        private Vector _currentAngleDelta;
        private float _startDraggableAngle;
        private float _startDraggableScale;
        /// <summary>
        /// Start-of-drag snapshot. It is taken in MotionDragStart and again when a second finger
        /// joins, and every later drag position is computed as a difference from these values.
        /// </summary>
        private Vector _startDragScenePosition;
        private Vector _startDragPosition;
        private Vector _startDraggablePosition;
        private Vector _startRelativeDraggablePosition;

        /// <summary>
        /// Incremented once per UpdateScene call. VisualObjectChanged stamps objects with it so
        /// that, in play mode, an object is re-rendered at most once per frame.
        /// </summary>
        private ulong _changedIndex;
        /// <summary>
        /// Raw safe-zone pixels as passed to SetSafeZone. The scene receives these values scaled to
        /// a 768-unit height.
        /// </summary>
        private int _safeZoneLeft;
        private int _safeZoneRight;
        private readonly GraphicsManager _graphicsManager;
        private readonly RenderersManager _renderersManager;

        /// <summary>
        /// Passed to both the splash and the scene ExecuteUpdate calls, so clearing it affects
        /// both.
        /// </summary>
        public bool AllowBeahviorsUpdate = true;
        /// <summary>
        /// Reused every frame. Package is set on it only around the ScriptsInvoker update and set
        /// back to null right after.
        /// </summary>
        private UpdateScriptArgs _scriptArgs = new UpdateScriptArgs();
        public Dictionary<ulong, object> _sceneObjects = new Dictionary<ulong, object>();
        /// <summary>
        /// Shared by RedirectMotion and the motion-behavior helpers. Each of them resets Handled
        /// before a behavior call, so the object only holds the result of the latest call.
        /// </summary>
        private readonly MotionArgs _motionArgs = new MotionArgs();
        /// <summary>
        /// Receives every touch that the cross-promo controller reports as handled in Motion.
        /// </summary>
        public CrossPromoMotionQueue MotionQueue = new CrossPromoMotionQueue();
        private readonly Dictionary<Type, Type> _typeToAdapter = new Dictionary<Type, Type>();

        /// <summary>
        /// Motions filter
        /// </summary>
        public MotionsFilter MotionsFilter = new MotionsFilter();

        /// <summary>
        /// Awaiters
        /// </summary>
        public Awaiters Awaiters = new Awaiters();

        /// <summary>
        /// Pushes the renderer Z, the parental flag and the scene offset and width into the
        /// cross-promo configuration, then selects a locale. With no selected locale it returns
        /// after the offsets, leaving Locale and the area names as they were. On iOS and Android
        /// the locale's area names come from the platform-specific fields; on other platforms they
        /// are left unchanged.
        /// </summary>
        public void ConfigureCrossPromo(float offsetX = 0f, float offsetY = 20, float? z = null, float width = 768)
        {
            GraphicsManager.CrossPromoRenderer.Z = z;
            // Parental mode needs both the package's iOS option and an iOS runtime, so the option
            // has no effect on other platforms.
            CrossPromoController.Configuration.UseParental = Package.Options.IOS.UsePrental &&
                                                             BranoniaContext.Platform.Platform == Utilities.Platform.IOS;
            CrossPromoController.Configuration.CrossPromoSceneXOffset = offsetX;
            CrossPromoController.Configuration.CrossPromoSceneYOffset = offsetY;
            CrossPromoController.Configuration.CrossPromoSceneWidth = width;
            var locale = Package.GetLastSelectedLocale();
            CrossPromoLocale crossPromoLocale = CrossPromoLocale.Ru;
            if (locale == null)
            {
                return;
            }

            // The comparison ignores case, so "RU" maps to Ru. Every name other than "ru",
            // including "en" and any other language, maps to En.
            if (string.Equals(locale.Name, "ru", StringComparison.OrdinalIgnoreCase))
            {
                crossPromoLocale = CrossPromoLocale.Ru;
            }
            else if (string.Equals(locale.Name, "en", StringComparison.OrdinalIgnoreCase))
            {
                crossPromoLocale = CrossPromoLocale.En;
            }
            else
            {
                crossPromoLocale = CrossPromoLocale.En;
            }

            // The configuration entry for the chosen locale is fetched before Locale is assigned.
            // The platform branches below write the area names into that entry.
            var localeConfiguration = CrossPromoController.Configuration.Locales[crossPromoLocale];
            CrossPromoController.Configuration.Locale = crossPromoLocale;

            if (BranoniaContext.Platform.Platform == Utilities.Platform.IOS)
            {
                localeConfiguration.StartSceneAreaName = locale.IosStartSceneAreaName;
                localeConfiguration.CrossPromoSceneAreaName = locale.IosCrossPromoSceneAreaName;
            }
            else if (BranoniaContext.Platform.Platform == Utilities.Platform.Android)
            {
                localeConfiguration.StartSceneAreaName = locale.AndroidStartSceneAreaName;
                localeConfiguration.CrossPromoSceneAreaName = locale.AndroidCrossPromoSceneAreaName;
            }
        }


        /// <summary>
        /// Shows the parental gate and resolves to its result. With no package, or when the gate is
        /// not enabled for an iOS runtime, it resolves to true at once. Otherwise it saves the
        /// billing fader visibility and the cross-promo mode, switches the mode to None and hides
        /// the fader, then arms the gate. After the state completes it restores the fader, waits
        /// until the gate is hidden, restores the mode, and returns the stored result.
        /// </summary>
        public async Task<bool> ShowParental()
        {
            if (Package == null)
            {
                return true;
            }

            if (!(Package.Options.IOS.UsePrental && BranoniaContext.Platform.Platform == Utilities.Platform.IOS))
            {
                return true;
            }

            var restoreFader = BillingFader.IsVisible;
            var lastMode = CrossPromoController.Mode;
            CrossPromoController.Mode = CrossPromoMode.None;

            BillingFader.Hide();

            ConfigureCrossPromo();

            // IsExecuting starts as true. ParentalSucces and ParentalFail are the code here that
            // set Result and clear it, and that is what the await below waits on.
            var state = new ScriptCommandState() { IsExecuting = true };
            // The state object is handed to the controller and comes back as the sender argument
            // of whichever callback fires.
            CrossPromoController.ConfigureParental(state, ParentalFail, ParentalSucces);

            CrossPromoController.Mode = CrossPromoMode.Parental;
            await state;

            if (restoreFader)
            {
                BillingFader.Show();
            }

            // Awaiters is polled from UpdateScene, so IsParentalHiden is checked once per frame.
            // The earlier mode is restored only after the gate is no longer visible.
            await Awaiters.AddAwaiter(IsParentalHiden);

            CrossPromoController.Mode = lastMode;

            // Result is always set to true or false by a callback before IsExecuting is cleared,
            // so the cast reads a set value.
            return (bool)state.Result;
        }

        #region CrospromoParental

        private bool IsParentalHiden()
        {
            return !CrossPromoController.IsParentalVisible();
        }

        /// <summary>
        /// Called by the controller on success. It sets Result before clearing IsExecuting, so the
        /// waiting ShowParental reads true. It also drops the mode to None before ShowParental
        /// restores the earlier one.
        /// </summary>
        private void ParentalSucces(object o, CrossPromoUpdateArgs crossPromoUpdateArgs)
        {
            var cmdState = (ScriptCommandState)o;
            cmdState.Result = true;
            CrossPromoController.Mode = CrossPromoMode.None;
            cmdState.IsExecuting = false;
        }

        /// <summary>
        /// Failure counterpart of ParentalSucces. The order of steps is the same, but the result
        /// stored is false.
        /// </summary>
        private void ParentalFail(object o, CrossPromoUpdateArgs crossPromoUpdateArgs)
        {
            var cmdState = (ScriptCommandState)o;
            cmdState.Result = false;
            CrossPromoController.Mode = CrossPromoMode.None;
            cmdState.IsExecuting = false;
        }
        #endregion

        #region IGraphicsManagerSceneCamera

        /// <summary>
        /// Returns the shared dummy scene instead of null while no scene is set, so graphics code
        /// always has a scene object to query.
        /// </summary>
        public IGraphicsManagerScene GetGraphicsManagerScene()
        {
            return Scene ?? (IGraphicsManagerScene)DummyGraphicsManagerScene.Instance;
        }

        #endregion

        public void LockMotion()
        {
            BlockedMotions = true;
        }

        public void UnlockMotion()
        {
            BlockedMotions = false;
        }

        /// <summary>
        /// The result of the most recent Motion pass that was written into the current InputCache.
        /// </summary>
        public bool HandledMotion => InputCache.HandledMotion;


        public GraphicsManager GraphicsManager => _graphicsManager;

        #region constructors

        /// <summary>
        /// The chained constructor runs first and already creates an InputTouchController. This
        /// body then replaces it with a second instance for this path-based overload.
        /// </summary>
        public SceneManager(RenderersManager renderersManager, GraphicsManager graphicsManager, string contentPath)
            : this(renderersManager, graphicsManager, new ContentBundle(contentPath))
        {
            InputTouchController = new Behaviors.InputController.InputTouchController(this);
        }

        /// <summary>
        /// Registers the platform back, suspend and resume handlers by plain assignment, so any
        /// handler assigned earlier is replaced. It then builds the fader, input controller and
        /// cross-promo controller. The providers are given this manager and the controller, and
        /// Init links them.
        /// </summary>
        public SceneManager(RenderersManager renderersManager, GraphicsManager graphicsManager, ContentBundle content)
        {
            _graphicsManager = graphicsManager;
            _renderersManager = renderersManager;
            Content = content;

            BranoniaContext.Platform.BackPressed = BackPressed;
            BranoniaContext.Platform.Suspended = Suspend;
            BranoniaContext.Platform.Resumed = Resume;

            _fader = new Fader(graphicsManager);
            InputTouchController = new Behaviors.InputController.InputTouchController(this);
            // LoadArgs.Empty is a shared static instance. Setting its Content here affects every
            // caller that passes LoadArgs.Empty, such as the load behaviors run by
            // LoadObjectBehavior.
            LoadArgs.Empty.Content = content;
            CrossPromoController = new CrossPromoController();
            CrossPromoProviders = new CrossPromoProviders(this, CrossPromoController);
            CrossPromoController.Init(CrossPromoProviders);

            

            GamepadSelector = new GamepadSelector();
        }

        /// <summary>
        /// Registers an awaiter under a string code. InvokeAwaiter with the same code releases it.
        /// This store is separate from the polled Awaiters.
        /// </summary>
        public EventAwaiter EnqueueAwaiter(string code)
        {
            return _awaiters.Enqueue(code);
        }

        public void InvokeAwaiter(string code)
        {
            _awaiters.Invoke(code);
        }


        #endregion
        #region package

        /// <summary>
        /// Code-keyed awaiter store used only by EnqueueAwaiter and InvokeAwaiter.
        /// </summary>
        AbstractEventAwaiters _awaiters = new AbstractEventAwaiters();

        /// <summary>
        /// Unsubscribes from the old package's delegate before replacing the package, so the old
        /// package's events stop reaching this manager. It then subscribes to the new package. A
        /// null package just leaves nothing subscribed.
        /// </summary>
        public void SetPackage(DataPackage package)
        {
            RemoveDelegateEvents();
            Package = package;
            AddDelegateEvents();
        }

        #endregion
        #region scene

        /// <summary>
        /// Uses the scene camera without overriding its viewport, so the shadow is drawn at the
        /// scene camera's own width and height rather than the device size.
        /// </summary>
        public void RenderCameraShadow(Canvas canvas)
        {
            if (Scene == null)
            {
                return;
            }
            RenderHelper.RenderCameraShadow(canvas, GetSceneCamera(false));
        }

        public void UpdateSceneCamera(float time, float lag)
        {
            if (Scene != null)
            {
                Scene.UpdateCamera(time, lag);
            }
        }

        public SceneManagerUpdateMode UpdateMode = SceneManagerUpdateMode.All;

        /// <summary>
        /// Zeroes the last update time on the splash, on the scene and in the global settings,
        /// whichever of them exist.
        /// </summary>
        public void SuspendUpdate()
        {
            if (_splash != null)
            {
                _splash.LastUpdateTime = 0;
            }

            if (Scene != null)
            {
                Scene.LastUpdateTime = 0;
            }

            Settings.LastUpdateTime = 0;
            
        }

        /// <summary>
        /// Per-frame driver. Fader, startup screen, vignetting, music, queued update actions and
        /// polled awaiters run even when UpdateMode is None. Everything after that only runs in
        /// other modes. The splash updates under the splash content type (Editor outside play
        /// mode), scripts run only when there is a package, and the main scene updates under the
        /// Atlas type. The scene, drag controller, assets and cross-promo only update in All mode
        /// when the scene has a camera.
        /// </summary>
        public void UpdateScene(float timeDelta)
        {
            _renderersManager.IsPlayMope = Package != null && Package.PlayMode;
            _changedIndex++;
            _fader.Update(timeDelta);
            StartupScreen.Instance.Update(timeDelta);
            RenriNex.Engine.Graphics.VignettingAnimator.UpdateAnimator(timeDelta);
            UpdateMusic(timeDelta);
            
            // The static update-action queue is drained here, before the mode check. Awaiters of
            // ExecuteInUpdateAsync therefore complete even while UpdateMode is None.
            DequeueAndExecuteUpdateAction();
            this.Awaiters.Update();

            if (UpdateMode == SceneManagerUpdateMode.None)
            {
                return;
            }

            UpdateHighlightCounter(timeDelta);

            var sceneContent = ContentType.Splash;
            var sceneObjectContet = ContentType.Atlas;

            // The comparison is true only when a package exists and is not in play mode. A null
            // package keeps the Splash and Atlas content types.
            if (Package?.PlayMode == false)
            {
                sceneContent = ContentType.Editor;
                sceneObjectContet = ContentType.Editor;
            }

            if (_splash != null)
            {
                // The content type is switched before each update block so that assets requested
                // during that update resolve under the matching type.
                Content.SetContentType(sceneContent);
                _splash.ExecuteUpdate(UpdateMode, GraphicsManager.FrameId, timeDelta, AllowBeahviorsUpdate);
            }

            _scriptArgs.Package = Package;
            if (Package != null)
            {
                ScriptsInvoker.Default.Update(_scriptArgs);
            }

            // The package reference is released right after the script update, so the shared args
            // do not hold it between frames.
            _scriptArgs.Package = null;
            Content.SetContentType(sceneObjectContet);

            if (UpdateMode == SceneManagerUpdateMode.All)
            {
                if(Scene?.Camera != null)
                {
                    Scene.Camera.UpdateDragDrop(timeDelta);

                    _dragController.Update(timeDelta);
                    Scene.UpdateAssets(Content);
                    Scene.ExecuteUpdate(UpdateMode, GraphicsManager.FrameId, timeDelta, AllowBeahviorsUpdate);
                    // Scales the device size to a height of 768 units. A 2048x1536 viewport gives
                    // k = 0.5, so the controller is updated with width 1024 and height 768.
                    // CreateCrossPromoTouch uses the same factor.
                    var k = 768f / ViewPortHeight;
                    CrossPromoController.Update(ViewPortWidth * k, 768, timeDelta);
                }

            }

            // When enabled, successive frames sleep for 0 and then 0.025, alternating, to produce
            // uneven frame times.
            if (Settings.Default.EmulateInstableFps)
            {
                _frameIndex++;
                _frameIndex %= 2;
                PlatformFacade.Factory.Sleep(_frameIndex*0.025f);
            }

            // Adds a fixed delay plus up to 25 percent random jitter. With RenderDelay 0.04, each
            // frame sleeps between 0.04 and 0.05. Values at or below 0.001 turn this off.
            if (Settings.Default.RenderDelay > 0.001f)
            {
                PlatformFacade.Factory.Sleep(Settings.Default.RenderDelay + MathF.Random(0, Settings.Default.RenderDelay * 0.25f));
            }

            GamepadSelector.Update(UpdateMode, timeDelta, this.Scene?.Camera?.AbsolutePosition ?? Vector.Empty);
        }

        /// <summary>
        /// Awaits the splash's progress handlers, then queues an empty update action and awaits it.
        /// The method therefore returns only after at least one UpdateScene pass has run following
        /// the report. A null splash returns at once.
        /// </summary>
        public async Task RiseSplashProgressAsync(SplashScene splash, int percent, string status)
        {
            if (splash == null)
            {
                return;
            }

            await splash.RiseProgressChanged(percent, status);

            await ExecuteInUpdateAsync(() => { });
        }

        /// <summary>
        /// Synchronous variant. It starts the progress handlers but does not wait for them or for
        /// an update pass.
        /// </summary>
        public void RiseSplashProgress(SplashScene splash, int percent, string status)
        {
            if (splash == null)
            {
                return;
            }

            splash.RiseProgressChanged(percent, status);
        }

        /// <summary>
        /// Points the shared LoadArgs.Empty at this bundle before ScenesLoader runs, so load
        /// behaviors started during the load see the current content.
        /// </summary>
        public async Task PlaySceneAsync(string sceneName)
        {
            LoadArgs.Empty.Content = Content;
            await ScenesLoader.PlaySceneAsync(this, sceneName);
        }


        /// <summary>
        /// Pairs scenes and names by index, so names needs at least as many entries as scenes. The
        /// scene equal to except is skipped, and its name slot is skipped with it.
        /// </summary>
        private static void ResetScenes<T>(List<T> scenes, T except, string[] names) where T : BasicScene
        {
            for (var i = 0; i < scenes.Count; i++)
            {
                if (scenes[i] == except)
                {
                    continue;
                }
                ResetScene(scenes[i], names[i]);
            }
        }

        /// <summary>
        /// Clears the camera follow target, the selected layer and all layers, renames the scene,
        /// and resets its data, so the object can be reused under another name.
        /// </summary>
        private static void ResetScene(BasicScene scene, string sceneName)
        {
            scene.Camera.WatchAfter = null;
            scene.SelectedLayer = null;
            scene.Layers.Clear();
            scene.Name = sceneName;
            scene.ResetData();
        }

        /// <summary>
        /// Every file lookup goes through the given cache together with this manager's content
        /// bundle.
        /// </summary>
        private object LoadFile(IGameFilesCache cache, string fileName)
        {
            return cache.LoadFile(Content, fileName);
        }


        /// <summary>
        /// Clears input and prefab caches, captures static data from the scene and its GUI, removes
        /// their geometry-tree entries, and unloads the scene, then the GUI. It then clears the
        /// renderer on the update loop and waits five more update passes. The Scene property itself
        /// is not cleared here.
        /// </summary>
        public async Task<StaticDataInfo> UnloadCurrentScene(bool unloadContent)
        {
            var res = new StaticDataInfo();
            InputCache.Clear();
            PrefabScenesCache.Clear();
            // Captured before UnloadScene runs, because unloading with content clears the scene's
            // static data.
            res.GameSceneStaticData = Scene?.GetStaticData();
            var gameScene = Scene as GameScene;

            
            
            // When the scene has no GUI, the second call passes null, and the filter then matches
            // visual objects whose Scene is null.
            ClearRender(Scene);
            ClearRender(gameScene?.Gui);

            await UnloadScene(Scene, unloadContent);

            if (gameScene != null)
            {
                var guiScene = gameScene.Gui;
                res.GuiSceneStaticData = guiScene?.GetStaticData();
                await UnloadScene(guiScene, unloadContent);
            }

            await ExecuteInUpdateAsync(GraphicsManager.ClearRender);
            // Each iteration queues an empty action and awaits it, so the method waits for five
            // further UpdateScene passes before returning.
            for(int i = 0; i < 5; i++)
            {
                await ExecuteInUpdateAsync(() => { });
            }

            _sceneObjects = null;
            return res;
        }

        /// <summary>
        /// Predicate for the geometry-tree query. It keeps only visual objects whose Scene is the
        /// scene passed as args; everything else is rejected.
        /// </summary>
        private bool Filter(IGeometryTreeItem item, object args)
        {
            var vo = item as VisualObject;
            if(vo == null)
            {
                return false;
            }

            var scene = args as BasicScene;

            return vo.Scene == scene;
        }

        /// <summary>
        /// Collects the matches first and deletes them afterwards, so the tree is not changed while
        /// the query is still walking it.
        /// </summary>
        private void ClearRender(BasicScene scene)
        {
            var objs = new List<IGeometryItem>();
            GraphicsManager.GeometryTree.Query(Filter, objs, scene);
            foreach(var obj in objs)
            {
                GraphicsManager.GeometryTree.Delete(obj);
            }
        }

        /// <summary>
        /// Unloads a scene in a fixed order. An async unload behavior runs first. Then, on the
        /// update loop, sounds stop with a 0.2 fade and each object's unload behavior runs. Content
        /// and static data are released next, or only render resources when content stays. Last
        /// come the scene's own unload behavior, clearing of behavior and events, a 100 ms delay,
        /// and removal of physics, data, layers and the event bus.
        /// </summary>
        private async Task UnloadScene(BasicScene scene, bool unloadContent)
        {
            if (scene == null)
            {
                return;
            }

            Collider.ReconstrucWorld();

            var sceneInClosure = scene;

            var args = new LoadArgs {
                Content = Content
            };

            // Only behaviors implementing the async unload interface are awaited. The awaiting
            // happens before any object is touched.
            var unloadAsync = scene.BehaviorInstance as IUnloadSceneAsyncBehavior;
            if (unloadAsync != null)
            {
                await unloadAsync.UnloadSceneAsync(args);
            }

            await ExecuteInUpdateAsync(() =>
            {
                sceneInClosure.ForeachVisualObject(
                o =>
                {
                    foreach (var objectComponent in o.Components)
                    {
                        (objectComponent as SoundComponent)?.Stop(0.2f);
                    }
                    o.UnloadBehavior?.Unload(args);
                }, true
                    );
            });
            

            // When content is kept, objects only lose their render resources, and their assets and
            // components stay loaded for reuse.
            if (unloadContent)
            {
                await ExecuteInUpdateAsync(() =>
                {
                    sceneInClosure.UnloadAssets(Content);
                }
                    );
                await ExecuteInUpdateAsync(() =>
                {
                    sceneInClosure.ForeachVisualObject(DoUnLoadObject, true);
                }
                    );
                await UnloadSceneStaticData(scene);
                await ExecuteInUpdateAsync(() => sceneInClosure.Package.UIStyles.Unload(Content));
            }
            else
            {
                await ExecuteInUpdateAsync(() => {
                    sceneInClosure.ForeachVisualObject(o => _renderersManager.RemoveRenderResources(o, true), true); }
                );
            }

            sceneInClosure.UnloadBehavior?.Unload(args);
            scene.NullBehaviorInstance();
            scene.NullEvents();
            // A wall-clock delay of 100 ms, not a count of update passes, between the unload steps
            // and physics removal.
            await Task.Delay(100);
            scene.RemoveStaticPhysics();
            scene.ResetData();
            scene.Layers.Clear();
            // TrimExcess releases the lists' spare capacity after clearing them.
            scene.Layers.TrimExcess();
            scene.GetEventBus().Clear();
            scene.GetEventBus().TrimExcess();
        }

        /// <summary>
        /// False when no scene is set. Otherwise it compares names with ordinal string equality.
        /// </summary>
        public bool IsSameScene(string sceneName)
        {
            return Scene != null && Scene.Name == sceneName;
        }

        /// <summary>
        /// Returns null for a null name. When splash scenes have a scripts extension, it loads that
        /// event bus first and maps its events. The splash file is the name plus ".scenesplash". If
        /// the loaded object is not a SplashScene the result is null and nothing is set up.
        /// Otherwise its layers, package, event bus (a new empty one if none loaded) and input
        /// controller are attached. The result is not stored in _splash here.
        /// </summary>
        public SplashScene LoadSplash(string splashName)
        {
            if (splashName == null)
            {
                return null;
            }

            var splashExt = GameFilesExts.GetScriptsExt<SplashScene>();
            EventBus eventsBus = null;
            if (splashExt != null)
            {
                var sceneName = splashName + splashExt;
                eventsBus = LoadFile(GameFilesCache, sceneName) as EventBus;
                BranoniaStringConverter.Default.MapEvents(eventsBus);
            }

            var splash = LoadFile(GameFilesCache, splashName + ".scenesplash") as SplashScene;

            if (splash != null)
            {
                LoadSceneLayers(GameFilesCache, splash);

                splash.OwnerPackage = Package;
                splash.SetEventBus(eventsBus ?? new EventBus());
                splash.InputTouchController = InputTouchController;
            }

            return splash;
        }


        /// <summary>
        /// Does nothing for a null splash. Otherwise it reports 100 percent with the finish
        /// message, awaits the Finish script, then releases render resources on the update loop,
        /// clears layers, events and data, and hides the splash. Each phase is timed by Profile.
        /// </summary>
        public async Task CloseSplash(SplashScene splash)
        {
            if (splash == null)
            {
                return;
            }

            using (Profile("rise splash scripts"))
            {
                await RiseSplashProgressAsync(splash, 100, Messages.LoadingFinish);
                
                if (splash.Finish != null)
                {
                    await splash.Finish.Rise(splash);
                }
            }

            using (Profile("unload splash"))
            {

                await ExecuteInUpdateAsync(() =>
                {
                    splash.ForeachVisualObject(obj => _renderersManager.RemoveRenderResources(obj, true), true);
                } );

                splash.Layers.Clear();
                splash.GetEventBus().Clear();
                splash.ResetData();

                _splashObjects = null;
            }
            splash.Visible = false;
        }

        #region staticData

        /// <summary>
        /// Clears the scene's static data first, so a null or empty list leaves the scene with
        /// none. Each layer entry is re-bound to a container found by path, or else by id, before
        /// being added. An entry whose owner is not found is still added, with a null container.
        /// </summary>
        private void RemapSceneStaticData(BasicScene scene, List<LayerStaticData> prevStaticData)
        {
            scene.ClearStaticData();

            if (prevStaticData == null)
            {
                return;
            }

            if (prevStaticData.Count == 0)
            {
                return;
            }

            foreach (var layerStaticData in prevStaticData)
            {
                var ownerPath = layerStaticData.OwnerPath;
                var container = (scene.FindByPath(ownerPath) as IStaticDataContainer)
                                ?? (scene.FindObjectById(ownerPath) as IStaticDataContainer);
                layerStaticData.ParentContaner = container;
                scene.AddStaticData(layerStaticData);
            }
        }

        /// <summary>
        /// Reads the static-data file named "static_data_" + scene name + extension +
        /// "_static_data"; for a scene named "a" with extension ".b" that is
        /// "static_data_a.b_static_data". The static render for each layer is then built on the
        /// update loop.
        /// </summary>
        private async Task LoadSceneStaticData(BasicScene scene, string sceneName, string ext)
        {

            LoadingGameFilesHelper.LoadSceneStaticDataFile(scene, Content, "static_data_" + sceneName + ext + "_static_data", false);

            await ExecuteInUpdateAsync(() =>
            {
                foreach (var layerStaticData in scene.GetStaticData())
                {
                    _renderersManager.RenderStatic(scene, layerStaticData); 
                }
            });
        }

        /// <summary>
        /// Removes each static layer's render resources on the update loop. Static data is cleared
        /// only after that action has completed. A null scene is ignored.
        /// </summary>
        private async Task UnloadSceneStaticData(BasicScene scene)
        {
            if(scene == null)
            {
                return;
            }

            await ExecuteInUpdateAsync(() =>
            {
                foreach (var layerStaticData in scene.GetStaticData())
                {
                    _renderersManager.RemoveRenderStaticResources(layerStaticData, true);
                }
            });
            scene.ClearStaticData();
        }
        #endregion

        /// <summary>
        /// Loads a scene file as T. A null name returns null, but a missing file or one of another
        /// type throws ArgumentException. The event bus is attached before the layers are loaded,
        /// and the input, graphics and content loaders are set. Static data is either read from
        /// file or remapped from prevStaticData. Static physics is created last, once layers and
        /// static data are in place.
        /// </summary>
        public async Task<T> LoadScene<T>(string sceneName, string ext, bool loadStaticData, List<LayerStaticData> prevStaticData) where T : BasicScene
        {
            if (sceneName == null)
            {
                return null;
            }
            
            var sceneExt = GameFilesExts.GetScriptsExt<T>();
            EventBus eventsBus = null;
            if (sceneExt != null)
            {
                var sceneEventsName = sceneName + sceneExt;
                // The events file name is the scene name plus the scripts extension for T. Types
                // without such an extension get a fresh empty EventBus below.
                eventsBus = LoadFile(GameFilesCache, sceneEventsName) as EventBus;
                BranoniaStringConverter.Default.MapEvents(eventsBus);
            }

            T scene;
            using (Profile(string.Format("load scene {0} file", typeof(T).Name)))
            {
                scene = LoadFile(GameFilesCache, sceneName + ext) as T;
            }
                
            if (scene == null)
            {
                throw new ArgumentException(string.Format("scene '{0}' is not {1}", sceneName, typeof(T).Name));
            }

            scene.OwnerPackage = Package;
            scene.SetEventBus(eventsBus ?? new EventBus());
            LoadSceneLayers(GameFilesCache, scene);

            scene.InputTouchController = InputTouchController;
            scene.GraphicsManager = GraphicsManager;
            scene.ComponentsLoader = Content;

            if (loadStaticData)
            {
                await LoadSceneStaticData(scene, sceneName, ext);
            }
            else
            {
                RemapSceneStaticData(scene, prevStaticData);
            }

            scene.CreateStaticPhysics();

            return scene;
        }


        /// <summary>
        /// Forwards to ScenesLoader with this manager. firstLoad and loadContent are passed through
        /// unchanged.
        /// </summary>
        public Task LoadSceneData(BasicScene scene, bool firstLoad, bool loadContent)
        {
            return ScenesLoader.LoadSceneData(this, scene, firstLoad, loadContent);
        }

        /// <summary>
        /// Meant for a using block. Disposing the result logs the action name only if more than 50
        /// ms have elapsed.
        /// </summary>
        public ProfileData Profile(string action)
        {
            return new ProfileData(action);
        }

        public async Task FadeIn()
        {
            await _fader.FadeIn();
        }

        public async Task FadeOut()
        {
            await _fader.FadeOut();
        }

        /// <summary>
        /// Does nothing without a scene or a Loaded script. Otherwise it awaits the script and then
        /// one update pass, so the caller continues only after a frame has run following the
        /// script.
        /// </summary>
        public async Task RiseLoaded(BasicScene scene)
        {
            if (scene == null)
            {
                return;
            }

            if (scene.Loaded == null)
            {
                return;
            }

            await scene.Loaded.Rise(scene);


            await ExecuteInUpdateAsync(() => { });
        }

        /// <summary>
        /// Async void wrapper, so callers cannot await it. The exception is logged and then
        /// rethrown; with async void there is no task to carry it, so it surfaces on the
        /// synchronization context.
        /// </summary>
        public async void RiseInitializedNonAwait(BasicScene scene)
        {
            try
            {
                await RiseInitialized(scene);    
            }
            catch(Exception ex)
            {
                Log.Instance.Exception(ex);
                throw;
            }
        }

        /// <summary>
        /// The OnInitialized callback runs synchronously first, even when there is no Initialized
        /// script. The script, if any, is awaited, followed by one update pass.
        /// </summary>
        public async Task RiseInitialized(BasicScene scene)
        {
            if (scene == null)
            {
                return;
            }

            if (scene.OnInitialized != null)
            {
                scene.OnInitialized(scene);
            }

            if (scene.Initialized == null)
            {
                return;
            }

            await scene.Initialized.Rise(scene);


            await ExecuteInUpdateAsync(() => { });
        }

        #endregion

        #region package

        /// <summary>
        /// Returns false when there is no package or no delegate, so callers read "not locked" in
        /// those cases.
        /// </summary>
        private bool GetPackageDelegateLock()
        {
            if (Package == null)
            {
                return false;
            }

            if (Package.Delegate == null)
            {
                return false;
            }

            return Package.Delegate.Lock;
        }

        /// <summary>
        /// Does nothing when there is no package or delegate. PrepareSceneLoading and
        /// FinishSceneLoading toggle this lock around editor loads.
        /// </summary>
        public void SetPackageDelegateLock(bool value)
        {
            if (Package == null)
            {
                return;
            }

            if (Package.Delegate == null)
            {
                return;
            }

            Package.Delegate.Lock = value;
        }

        /// <summary>
        /// Queues the action on the static controller. It runs during the next
        /// DequeueAndExecuteUpdateAction call, and the returned state can be awaited until it has
        /// run. The tag is passed through unchanged.
        /// </summary>
        public static AwaiterState ExecuteInUpdateAsync(Action action, string tag = null)
        {
            return _updateActionsController.ExecuteInUpdateAsync(action, tag);
        }

        /// <summary>
        /// Async void form of ExecuteInUpdateAsync. The caller cannot wait for the action or
        /// observe exceptions through a task.
        /// </summary>
        public static async void ExecuteInUpdate(Action action, string tag = null)
        {
            await _updateActionsController.ExecuteInUpdateAsync(action, tag);
        }
        #endregion
       
        
        #region delegate

        /// <summary>
        /// Subscribes the change handlers and assigns the sound and runtime-loading callbacks.
        /// Assignment replaces whatever callbacks the delegate held. Both Added and Changed go to
        /// VisualObjectChanged, so a newly added object is rendered through the same once-per-frame
        /// path. Calling this twice without RemoveDelegateEvents subscribes every event handler
        /// twice.
        /// </summary>
        public void AddDelegateEvents()
        {
            if (Package == null)
            {
                return;
            }

            if (Package.Delegate == null)
            {
                return;
            }

            var del = Package.Delegate;

            del.Scene.Changed += SceneChanged;

            del.Layer.Removed += LayerRemoved;
            del.Layer.Changed += LayerChange;

            del.VisualObject.Removed += VisualObjectRemoved;
            del.VisualObject.Changed += VisualObjectChanged;
            del.VisualObject.Added += VisualObjectChanged;
            del.VisualObject.TransformChanged += VisualObjectTransformChanged;

            // Pause and resume go straight to the content bundle's sound pause and resume. The
            // other sound callbacks go through this class's handlers.
            del.PlayerDelegate.Pause = (sender, args) => Content.PauseSounds(args);

            del.PlayerDelegate.Resume = (sender, args) => Content.ResumeSounds(args);
            del.PlayerDelegate.PlaySound = PlaySound;
            del.PlayerDelegate.StopSound = StopSound;
            del.PlayerDelegate.PlaySoundEffect = PlaySoundEffect;
            del.PlayerDelegate.StopSoundEffect = StopSoundEffect;
            del.PlayerDelegate.PlaySoundTrack = PlaySoundTrack;
            del.PlayerDelegate.PauseSoundTrack = PauseSoundTrack;
            del.PlayerDelegate.ResumeSoundTrack = ResumeSoundTrack;
            del.PlayerDelegate.StopSoundTrack = StopSoundTrack;
            
            del.RuntimeLoadScene = RuntimeLoadScene;
            del.RuntimeLoadSceneWithSplash = RuntimeLoadSceneWithSplash;
            del.RuntimeLoadSceneAsync = RuntimeLoadSceneAsync;
            del.RuntimeLoadPrefabScene = RuntimeLoadPrefabScene;
            del.RuntimeLoadPrefab = RuntimeLoadPrefab;

            del.LoadSceneLayers = RuntimeLoadSceneLayers;

            del.LoadSceneStaticData = RuntimeLoadSceneStaticDatа;
        }

        /// <summary>
        /// A scene that already has a camera is treated as having its layers loaded, and the method
        /// returns. Without a shared files cache, a new cache is built and loaded from content just
        /// for this call.
        /// </summary>
        private void RuntimeLoadSceneLayers(BasicScene scene)
        {
            if (scene.Camera != null)
            {
                return;
            }

            var gameFilesCache = GameFilesCache;
            if (gameFilesCache == null)
            {
                gameFilesCache = GameFiles.CreateFilesCache();
                gameFilesCache.LoadCache(Content);
                gameFilesCache.LoadTypes(Content);
            }
            LoadSceneLayers(gameFilesCache, scene);
        }

        /// <summary>
        /// Four complete passes over the prefab: load assets and components, render, instantiate
        /// behaviors, then run load behaviors. Every object is therefore rendered and has a
        /// behavior instance before any load behavior runs.
        /// </summary>
        private void RuntimeLoadPrefab(Prefab prefab)
        {
            prefab.ForeachVisualObject(ObjectLoad);
            prefab.ForeachVisualObject(Render);
            prefab.ForeachVisualObject(o => o.InstanciateBehavior());
            prefab.ForeachVisualObject(LoadObjectBehavior);
        }

        /// <summary>
        /// Prefab scenes cached by name. Entries are added by RuntimeLoadPrefabScene and dropped
        /// all at once by UnloadCurrentScene.
        /// </summary>
        private Dictionary<string, PrefabScene> _prefabScenes = new Dictionary<string, PrefabScene>();

        public Dictionary<string, PrefabScene> PrefabScenesCache
        {
            get { return _prefabScenes; }
        }

        /// <summary>
        /// Loads a prefab scene once, from the name plus ".sceneprefab", and caches it. A missing
        /// file or wrong type throws inside the try, and the method returns null after logging.
        /// Each call, including cache hits, reloads the objects' resources and appends the scene to
        /// Package.Prefabs, so the same name requested twice is listed twice.
        /// </summary>
        private PrefabScene RuntimeLoadPrefabScene(string sceneName)
        {
            try
            {
                if (sceneName == null)
                {
                    return null;
                }

                PrefabScene scene = null;
                if (!_prefabScenes.ContainsKey(sceneName))
                {
                    var script = LoadFile(GameFilesCache, sceneName + ".sceneprefab");

                    if (script == null)
                    {
                        throw new ArgumentException(string.Format("scene '{0}' not found", sceneName));
                    }
                    scene = script as PrefabScene;

                    if (scene == null)
                    {
                        throw new ArgumentException(string.Format("scene '{0}' is not prefab", sceneName));
                    }

                    LoadSceneLayers(GameFilesCache, scene);
                    scene.OwnerPackage = Package;
                    _prefabScenes.Add(sceneName, scene);
                }

                scene = _prefabScenes[sceneName];
                scene.ForeachVisualObject(ObjectLoadResourcesOnly, true);

                if (Package.Prefabs == null)
                {
                    Package.Prefabs = new List<PrefabScene>();
                }
                Package.Prefabs.Add(scene);
                return scene;
            }
            catch (Exception ex)
            {
                Log.Instance.Exception(ex);
            }

            return null;
        }

        /// <summary>
        /// Async void. A failed load is logged and not rethrown, and the caller gets no completion
        /// signal.
        /// </summary>
        private async void RuntimeLoadScene(String s)
        {
            try
            {
                await PlaySceneAsync(s);
            }
            catch (Exception ex)
            {
                Log.Instance.Exception(ex);
            }
        }

        /// <summary>
        /// Points the shared LoadArgs.Empty at this content, then loads the scene behind the named
        /// splash. Exceptions are logged and swallowed.
        /// </summary>
        private async void RuntimeLoadSceneWithSplash(string scene, string splash)
        {
            try
            {
                LoadArgs.Empty.Content = Content;
                await ScenesLoader.PlaySceneAsync(this, scene, splash);
            }
            catch (Exception ex)
            {
                Log.Instance.Exception(ex);
            }
        }

        /// <summary>
        /// Task-returning variant. It also logs and swallows exceptions, so the task completes
        /// normally even when the load fails.
        /// </summary>
        private async Task RuntimeLoadSceneAsync(string s)
        {
            try
            {
                await PlaySceneAsync(s);
            }
            catch (Exception ex)
            {
                Log.Instance.Exception(ex);
            }
        }

        /// <summary>
        /// Mirror of AddDelegateEvents. It unsubscribes the handlers and sets every callback it
        /// assigned to null, which also clears any callback another party set on those slots.
        /// </summary>
        public void RemoveDelegateEvents()
        {
            if (Package == null)
            {
                return;
            }

            if (Package.Delegate == null)
            {
                return;
            }

            var del = Package.Delegate;

            del.Scene.Changed -= SceneChanged;

            del.Layer.Removed -= LayerRemoved;
            del.Layer.Changed -= LayerChange;

            del.VisualObject.Removed -= VisualObjectRemoved;
            del.VisualObject.Changed -= VisualObjectChanged;
            del.VisualObject.Added -= VisualObjectChanged;
            del.VisualObject.TransformChanged -= VisualObjectTransformChanged;

            del.PlayerDelegate.Pause = null;
            del.PlayerDelegate.Resume = null;
            del.PlayerDelegate.PlaySound = null;
            del.PlayerDelegate.StopSound = null;
            del.PlayerDelegate.PlaySoundEffect = null;
            del.PlayerDelegate.StopSoundEffect = null;
            del.PlayerDelegate.PlaySoundTrack = null;
            del.PlayerDelegate.PauseSoundTrack = null;
            del.PlayerDelegate.ResumeSoundTrack = null;
            del.PlayerDelegate.StopSoundTrack = null;

            del.RuntimeLoadScene = null;
            del.RuntimeLoadSceneWithSplash = null;
            del.RuntimeLoadSceneAsync = null;
            del.RuntimeLoadPrefab = null;
            del.RuntimeLoadPrefabScene = null;

            del.LoadSceneLayers = null;
            del.LoadSceneStaticData = null;
        }

        /// <summary>
        /// Synchronous unload of the current scene's static render resources and all object
        /// resources, layer by layer. The Scene property is left set. Does nothing without a scene.
        /// </summary>
        public void UnLoadCurrentScene()
        {
            if (Scene == null)
            {
                return;
            }

            Scene.ForeachLayer(l => _renderersManager.RemoveRenderStaticResources(l, true));
            DoUnLoadLayers(Scene);
        }

        #endregion

        #region load scene

        /// <summary>
        /// Loading mode: transform optimization is off, the package delegate is locked, and
        /// IsLoading is set. FinishSceneLoading reverses all three.
        /// </summary>
        private void PrepareSceneLoading()
        {
            VisualObject.OptimizeTransfroms = false;
            SetPackageDelegateLock(true);
            IsLoading = true;
        }

        private void FinishSceneLoading()
        {
            VisualObject.OptimizeTransfroms = true;
            SetPackageDelegateLock(false);
            IsLoading = false;
        }


        /// <summary>
        /// Maps events on the GUI scene and the scene, then loads the layers file named for this
        /// scene. A null scene, or a file that is missing or not a layers container, leaves the
        /// scene unchanged.
        /// </summary>
        public void LoadSceneLayers(IGameFilesCache filesCache, BasicScene scene)
        {
            if (scene == null)
            {
                return;
            }

            var fileName = BasicScene.GetSceneLayersFileName(scene);
            var guiScene = (scene as GameScene)?.Gui;
            BranoniaStringConverter.Default.MapEvents(guiScene);
            BranoniaStringConverter.Default.MapEvents(scene);
            var layersContainer = LoadFile(filesCache, fileName) as LayersSerializeContainer;
            if (layersContainer == null)
            {
                return;
            }

            scene.SetLayersContainer(layersContainer);
        }

        /// <summary>
        /// Editor load. It is async void with no awaits, so it runs to completion synchronously.
        /// Loading the scene that is already current returns early. The old scene is unloaded,
        /// layers are loaded if the new scene has no camera, graphics state and content are
        /// cleared, then the new scene is rendered and its layers loaded. The delegate's
        /// loading-finished callback fires in finally, including on early return and after errors.
        /// </summary>
        public async void LoadSceneForEditor(BasicScene scene)
        {
            Content.SetContentType(ContentType.Editor);
            LoadArgs.Empty.Content = Content;
            if (Package != null)
            {
                BranoniaStringConverter.Default.MapBranoniaObjectsToUrls(Package);
            }


            try
            {
                if (Scene == scene)
                {
                    return;
                }
                Content.BeginLoading();

                PrepareSceneLoading();

                Content.ClearQueues();
                UnLoadCurrentScene();

                // Only scenes without a camera have their layers loaded here. A fresh files cache
                // is built and the string maps are invalidated first, and then each object's
                // editor post-load runs.
                if (scene != null && scene.Camera == null)
                {
                    var cache = GameFiles.CreateFilesCache();
                    cache.LoadCache(Content);
                    cache.LoadTypes(Content);
                    BranoniaStringConverter.Default.InvalidateMaps(scene.OwnerPackage);
                    LoadSceneLayers(cache, scene);
                    scene.ForeachVisualObject(EditorPostLoad, false);
                }

                // Assigned even when scene is null. In that case the graphics manager's light and
                // render-target sources are set to null and no rendering happens.
                Scene = scene;

                _graphicsManager.PointLightsSource = scene;
                _graphicsManager.ClearCanvases();
                _graphicsManager.GeometryTree.Clear();
                _graphicsManager.ClearRender();
                _graphicsManager.RenderTargetsSource = scene;
                Content.ReleaseResources();
                Content.TexturesEditor.Clear();

                if (Scene != null)
                {
                    Scene.Package.SetCurrentSceneSilent(Scene);
                    Scene.Visible = true;
                    Scene.ForeachLayer(l => _renderersManager.RenderStatic(Scene, l));

                    // Scene-link content is detached while the layers load and is put back
                    // afterwards, so the links are not loaded along with the scene.
                    var prevContent = SceneContent.Remove(Scene, SceneContentMode.ScenesLinks);
                    DoLoadLayers(Scene);
                    SceneContent.Restore(Scene, prevContent, SceneContentMode.ScenesLinks);
                    Render(Scene.Camera);
                }

                
                FinishSceneLoading();
                Content.EndLoading();
            }
            catch(Exception ex)
            {
                Log.Instance.Exception(ex);
                FinishSceneLoading();
                Content.EndLoading();
            }
            finally
            {
                Package?.Delegate?.SceneLoadiongFinish?.Invoke();
            }
        }

        /// <summary>
        /// Per-object editor post-load. An exception is logged so that one bad object does not stop
        /// the traversal over the rest.
        /// </summary>
        private void EditorPostLoad(VisualObject obj)
        {
            if (obj == null)
            {
                return;
            }

            try
            {
                obj.EditorPostLoad();
            }
            catch(Exception ex)
            {
                Log.Instance.Exception(ex);
            }
        }

        /// <summary>
        /// Runs the unload behaviors of the objects and the scene, resets scene, GUI and splash
        /// data, then clears Scene, the renderer and content resources. Unlike UnloadScene, physics
        /// and static data are not touched.
        /// </summary>
        public void UnLoad()
        {
            if (Scene != null)
            {
                var args = new LoadArgs {
                    Content = Content
                };
                Scene.ForeachVisualObject(
                v =>
                {
                    v.UnloadBehavior?.Unload(args);
                }, true
                );
                Scene.UnloadBehavior?.Unload(args);
                Scene.ResetData();
                (Scene as GameScene)?.Gui?.ResetData();
                (Scene as GameScene)?.Splash?.ResetData();
            }
            Scene = null;

            _graphicsManager.ClearRender();

            Content.ReleaseResources();
        }

        /// <summary>
        /// Loads the layers if needed, then instantiates the scene and camera behaviors and loads
        /// the scene assets. Each object is loaded and rendered, after which the scene load
        /// behavior runs. Object behaviors are created in one pass and loaded in another, and
        /// options are synchronized last. The scene must have a camera by the time layers are
        /// loaded.
        /// </summary>
        private void DoLoadLayers(BasicScene scene)
        {
            if (!scene.IsLayersLoaded)
            {
                RuntimeLoadSceneLayers(scene);
            }
            scene.InstanciateBehavior();
            scene.Camera.InstanciateBehavior();
            scene.LoadAssets(Content);

            scene.ForeachVisualObject(o =>
            {
                ObjectLoad(o);
                Render(o);
            }, false
            );

            // Every object behavior is instantiated before any is loaded, because CreateBehaviors
            // finishes its pass first. A load behavior can therefore reach sibling behaviors that
            // already exist.
            LoadObjectBehavior(scene);
            scene.ForeachVisualObject(CreateBehaviors, true);
            scene.ForeachVisualObject(LoadBehaviors, true);

            var behaviorOptions = scene.BehaviorOptions as IBehaviorSynchronizeOptions;
            if (behaviorOptions != null)
            {
                behaviorOptions.SynchronizeOptions(scene as IPrefabContext);
            }
        }

        /// <summary>
        /// Render resources are removed before assets are unloaded. The call then recurses into the
        /// children.
        /// </summary>
        private void DoUnLoadObject(VisualObject obj)
        {
            _renderersManager.RemoveRenderResources(obj, true);
            ObjectUnload(obj);

            foreach (var child in obj.Childs)
            {
                DoUnLoadObject(child);
            }
        }

        /// <summary>
        /// A layer's objects are unloaded before its nested layers, recursively.
        /// </summary>
        private void DoUnLoadLayers(Layer layer)
        {
            foreach (var obj in layer.Objects)
            {
                DoUnLoadObject(obj);
            }

            foreach (var l in layer.Layers)
            {
                DoUnLoadLayers(l);
            }
        }

        private void DoUnLoadLayers(BasicScene scene)
        {
            foreach (var l in scene.Layers)
            {
                DoUnLoadLayers(l);
            }
        }

        #endregion

        #region event

        /// <summary>
        /// Transform changes reuse VisualObjectChanged, so they follow the same once-per-frame rule
        /// in play mode.
        /// </summary>
        private void Retransform(VisualObject value)
        {
            VisualObjectChanged(value);
        }

        /// <summary>
        /// In All mode with a game scene, changes to objects outside the current scene, its GUI and
        /// its splash are ignored. In other modes, or with a non-game scene, every change
        /// re-renders.
        /// </summary>
        private void VisualObjectTransformChanged(object sender, ChangeObjectEventArgs<VisualObject> e)
        {
            var gameScene = Scene as GameScene;
            if (UpdateMode == SceneManagerUpdateMode.All && gameScene != null)
            {
                var guiScene = gameScene.Gui;
                var splash = gameScene.Splash;
                if (e.Value.Scene != Scene && e.Value.Scene != guiScene && e.Value.Scene != splash)
                {
                    return;
                }
            }

            Retransform(e.Value);
        }

        /// <summary>
        /// Stops only an instance already attached to the sound. A sound never played has nothing
        /// to stop.
        /// </summary>
        private void StopSound(object sender, SoundArgs e)
        {
            var inst = e.Sound.GetSoundEffectInstance() as SoundEffectInstance;
            if (inst != null)
            {
                inst.Stop();
            }
        }
        /// <summary>
        /// A missing effect is logged and nothing is played. The effect instance is created on
        /// first play and stored on the sound, so later play and stop calls reuse that instance.
        /// </summary>
        private void PlaySound(object sender, SoundArgs e)
        {
            if(e.Sound?.SoundEffect == null)
            {
                Log.Instance.Error("SoundInstance null!");
                return;
            }
            var inst = e.Sound.GetSoundEffectInstance() as SoundEffectInstance;
            if (inst == null)
            {
                inst = Content.LoadSoundEffect(e.Sound.SoundEffect).CreateInstance();
                e.Sound.SetSoundEffectInstance(inst);
            }
            inst.Play(e.Looped);
        }

        private void StopSoundEffect(object sender, SoundEffectArgs e)
        {
            var effect = Content.LoadSoundEffect(e.Effect);
            effect.Stop();
        }

        /// <summary>
        /// Sets NextTrack to null and restarts the fade clock with the requested time. UpdateMusic
        /// then fades the current track out and stops it.
        /// </summary>
        private void StopSoundTrack(object sender, SoundTrackArgs e)
        {
            TrackTime = 0;
            TrackFade = e.FadeTime;
            NextTrack = null;
        }

        private void ResumeSoundTrack(object sender, SoundTrackArgs e)
        {
            var track = Content.LoadSoundTrack(e.Track);
            if (track != null) track.Resume();
        }

        private void PauseSoundTrack(object sender, SoundTrackArgs e)
        {
            var track = Content.LoadSoundTrack(e.Track);
            if (track != null) track.Pause();
        }

        /// <summary>
        /// Crossfade driver, called every frame. Nothing happens while NextTrack equals Track.
        /// While TrackTime is below TrackFade, the current track's volume drops linearly: fade 2
        /// and time 0.5 give volume 0.75. Once time reaches the fade, the current track stops, the
        /// next one becomes current, and it plays at volume 1. With a fade of 0 the swap happens on
        /// the next update.
        /// </summary>
        public void UpdateMusic(float timeDelta)
        {
            if (NextTrack == Track)
            {
                return;
            }

            if (TrackTime < TrackFade)
            {
                TrackTime += timeDelta;

                if (TrackFade > 0)
                {
                    if (Track != null) Track.SetVolume((TrackFade - TrackTime) / TrackFade);
                }
            }
            else
            {
                if (Track != null) Track.Stop();

                Track = NextTrack;

                if (Track != null) Track.Play();

                if (Track != null) Track.SetVolume(1);
            }
        }

        /// <summary>
        /// Track is the playing track and NextTrack the one to switch to. TrackFade is the fade-out
        /// length and TrackTime the time elapsed in it, and UpdateMusic reads all four.
        /// </summary>
        public SoundTrack Track;

        public SoundTrack NextTrack;

        public float TrackFade;

        public float TrackTime;

        private void PlaySoundTrack(object sender, SoundTrackArgs e)
        {
            // With nothing playing, the fade is 0, so the new track starts on the next update
            // without a fade-out.
            TrackFade = Track == null ? 0 : e.FadeTime;
            TrackTime = 0;
            NextTrack = Content.LoadSoundTrack(e.Track);
        }

        private void PlaySoundEffect(object sender, SoundEffectArgs e)
        {
            var effect = Content.LoadSoundEffect(e.Effect);
            if (effect != null) effect.Play(e.Looped);
        }

        /// <summary>
        /// Reloads the GUI layers of a game scene through the same path as a full scene load. Other
        /// scene types are ignored.
        /// </summary>
        public void ReloadGuiPrototype()
        {
            if (Scene is GameScene)
            {
                var scene = Scene as GameScene;
                if (scene.Gui != null)
                {
                    DoLoadLayers(scene.Gui);
                }
            }
        }

        /// <summary>
        /// Reloads the current scene's layers with scene-link content detached, the same way as the
        /// editor load.
        /// </summary>
        public void ReloadScene()
        {
            var prevContent = SceneContent.Remove(Scene, SceneContentMode.ScenesLinks);

            DoLoadLayers(Scene);

            SceneContent.Restore(Scene, prevContent, SceneContentMode.ScenesLinks);
        }

        private void SceneChanged(object sender, ChangeObjectEventArgs<BasicScene> e)
        {
        }

        #endregion

        public event EventHandler SceneLoaded;

        /// <summary>
        /// Copies the event to a local before the null check, so an unsubscribe between the check
        /// and the call cannot leave a null delegate.
        /// </summary>
        protected virtual void OnSceneLoaded()
        {
            var sceneLoaded = SceneLoaded;
            if (sceneLoaded != null)
            {
                sceneLoaded(this, EventArgs.Empty);
            }
        }

        #region motion
        /// <summary>
        /// Swapped temporarily by RedirectMotion, so the nested Motion call records its handled
        /// state in the redirect target's own cache.
        /// </summary>
        private InputCache InputCache = new InputCache();

        /// <summary>
        /// Returns the control's Down, Up or Move event. Any other type, and a null control, give
        /// null.
        /// </summary>
        public Event GetEvent(VisualControl control, MotionType type)
        {
            if (control == null)
            {
                return null;
            }

            Event ev = null;

            switch (type)
            {
                case MotionType.Down:
                    {
                        ev = control.Down;
                        break;
                    }
                case MotionType.Up:
                    {
                        ev = control.Up;
                        break;
                    }
                case MotionType.Move:
                    {
                        ev = control.Move;
                        break;
                    }
            }

            return ev;
        }


        /// <summary>
        /// Maps the scene position into the control's local space with its inverse full transform,
        /// then shifts y by the redirect camera's viewport height. The result is offered as one
        /// pointer with id 0 to the redirect behavior. The motion is then replayed through Motion
        /// in Redirected mode, which skips filtering, motion behaviors, block areas and dragging.
        /// The return value says whether the redirect cache ended with a handled control.
        /// </summary>
        public bool RedirectMotion(MotionRedirectParameters redirectParameters, VisualControl control, MotionType type, Vector positionScene)
        {
            var camera = redirectParameters.Camera;
            var position = positionScene * control.GetFullTransform(true).Inverse();
            position.y += camera.ViewPortHeight;
            var rb = redirectParameters.CameraObject.BehaviorInstance as IMotionRedirectBehavior;
            var info = new MotionInfo
            {
                Id = 0,
                PositionWindow = position,
                PositionWindowScaled = position,
                Type = type
            };
            var pts = new[] { info };
            _motionArgs.MotionInfo = info;
            _motionArgs.MotionInfos = pts;
            _motionArgs.Handled = false;

            if (rb != null)
            {
                rb.RedirectMotion(InputCache, _motionArgs);
            }

            // A None-type motion is only offered to the redirect behavior and is never
            // dispatched.
            if (type == MotionType.None)
            {
                return false;
            }

            var prevInputCache = InputCache;
            var handled = _motionArgs.Handled;
            // The swap makes the nested Motion read and write the target's cache. The caller's
            // cache is restored right after, so the caller's capture state is untouched.
            InputCache = redirectParameters.InputCache;

            if (handled)
            {
                InputCache.Handled = control;
            }
            Motion(camera, camera, type, pts, MotionMode.Redirected);
            InputCache = prevInputCache;
            return redirectParameters.InputCache.Handled != null;
        }

        /// <summary>
        /// Redirect parameters take precedence over the control's own events. Without them, Down,
        /// Up and Move go to the matching raise method. A null control, or any other type, returns
        /// false.
        /// </summary>
        public bool RiseEvent(VisualControl control, MotionType type, Vector positionWindow, Vector positionScene, Vector positionObject)
        {
            if (control == null)
            {
                return false;
            }

            var redirectParameters = control.GetMotionRedirectParameters();
            if (redirectParameters != null)
            {
                return RedirectMotion(redirectParameters, control, type, positionScene);
            }

            switch (type)
            {
                case MotionType.Down:
                    {
                        return control.RiseDown(positionWindow, positionScene, positionObject);
                    }
                case MotionType.Up:
                    {
                        return control.RiseUp(positionWindow, positionScene, positionObject);
                    }
                case MotionType.Move:
                    {
                        return control.RiseMove(positionWindow, positionScene, positionObject);
                    }
            }

            return false;
        }

        /// <summary>
        /// Calls StopRising on the event matching the type for every control in the current scene.
        /// Does nothing without a scene.
        /// </summary>
        public void StopMotion(MotionType type)
        {
            if (Scene == null)
            {
                return;
            }

            foreach (var control in Scene.Controls)
            {
                GetEvent(control, type).StopRising();
            }
        }

        /// <summary>
        /// Stored in the drag controller, which UpdateScene updates each frame. A null value means
        /// no drag is in progress.
        /// </summary>
        public VisualControl Draggable { get { return _dragController.Draggable; } set { _dragController.Draggable = value; } }

        public DragDropController _dragController = new DragDropController();

        /// <summary>
        /// Objects without a collider never count as containing the point. Objects implementing
        /// IGeometryContains use their own 2D test in place of the collider.
        /// </summary>
        private bool Include(Vector position, VisualObject reciever)
        {
            if (reciever.Collider == null)
            {
                return false;
            }
            
            var cg = reciever as IGeometryContains;
            if (cg != null)
            {
                return cg.GeometryContains(position.ToVector2());
            }
            else
            {
                return reciever.Collider.Include(position);
            }
        }

        private bool HasCollision(VisualControl draggable, VisualObject reciever)
        {
            return draggable.Collider.HasColision(reciever.Collider);
        }

        /// <summary>
        /// Returns the first receiver, in list order, that exists in the scene by name and passes
        /// the drag mode's test. Collision mode needs overlapping colliders, PointerPosition needs
        /// the pointer inside the receiver, and other modes accept the first found. Colliders are
        /// refreshed before each test. A null or empty list gives null.
        /// </summary>
        public VisualObject GetReceiver(Vector position, VisualControl draggable)
        {
            if (draggable.DragReceivers == null)
            {
                return null;
            }

            if (draggable.DragReceivers.Count == 0)
            {
                return null;
            }

            VisualObject result = null;

            foreach (var receiver in draggable.DragReceivers)
            {
                var reciever = Scene.FindObjectByName(receiver.ObjectName);
                if (reciever == null)
                {
                    continue;
                }

                draggable.DoUpdateCollider();
                reciever.DoUpdateCollider();
                
                switch (draggable.DragMode)
                {
                    case DragMode.Collision:
                        {
                            if (!HasCollision(draggable, reciever))
                            {
                                continue;
                            }
                        }
                        break;
                    case DragMode.PointerPosition:
                        {
                            if (!Include(position, reciever))
                            {
                                continue;
                            }
                        }
                        break;
                }
                result = reciever;
                break;
            }
            return result;
        }

        /// <summary>
        /// Requires Draggable to be set and at least one pointer. Pointers are built relative to
        /// the draggable, and the first pointer's positions and the control's position, scale and
        /// rotation are saved as the baseline. DragStart is raised, and with exactly two pointers
        /// the second's window position is saved for pinching.
        /// </summary>
        public void MotionDragStart(MotionInfo[] pointers)
        {
            foreach (var item in pointers)
                item.Build(GetCamera(RenderQueues.MainRenderQueue), GetCamera(RenderQueues.GuiRenderQueue), Draggable.AbsolutePosition);

            _startDragPosition = pointers[0].PositionWindow;
            _startDragScenePosition = pointers[0].PositionScene;

            _startDraggablePosition = Draggable.AbsolutePosition;
            _startRelativeDraggablePosition = Draggable.Transform.Position;

            _currentAngleDelta = Vector.Empty;
            _startDraggableScale = Draggable.ScaleX;
            _startDraggableAngle = Draggable.Rotation;

            Draggable.RiseDragStart(pointers[0].PositionWindow, pointers[0].PositionScene);

            if (pointers.Length != 2)
            {
                return;
            }

            _startDragPosition1 = pointers[1].PositionWindow;
        }

        private Vector _startDragPosition1;

        /// <summary>
        /// One-finger drag: the new position is the start position plus the pointer's scene
        /// movement, plus any rotation offset. The result is clamped to the drag bounds when
        /// restricted. Receiver enter and leave events fire on change. With two move pointers, the
        /// first such frame takes a new baseline and later frames apply pinch scale, rotation and
        /// the matching offset.
        /// </summary>
        public void MotionDragMove(CameraBase camera, MotionInfo[] pointers)
        {
            var positionScene = pointers[0].PositionScene;
            var positionWindow = pointers[0].PositionWindow;

            // Start control at (100,100), pointer moved from (10,10) to (30,15), no angle delta:
            // the result is (120,105). With DragRestriction and DragToX 110, x is clamped to 110.
            var absolutePosition = (_startDraggablePosition + positionScene) - _startDragScenePosition + _currentAngleDelta;
            if (Draggable.DragRestriction)
            {
                if (absolutePosition.x < Draggable.DragFromX)
                    absolutePosition.x = Draggable.DragFromX;
                if (absolutePosition.y < Draggable.DragFromY)
                    absolutePosition.y = Draggable.DragFromY;

                if (absolutePosition.x > Draggable.DragToX)
                    absolutePosition.x = Draggable.DragToX;

                if (absolutePosition.y > Draggable.DragToY)
                    absolutePosition.y = Draggable.DragToY;
            }

            var receiver = GetReceiver(positionScene, Draggable);
            if (receiver != Receiver)
            {
                // Leave is raised on the old receiver before enter on the new one. Both use the
                // same object-space position, taken through the draggable's local transform.
                var positionObject = positionScene * Draggable.Transform.ToMatrix().Inverse();
                if (Receiver != null)
                    Draggable.RiseLeaveReceiver(Receiver, positionWindow, positionScene, positionObject);
                Receiver = receiver;
                if (Receiver != null)
                    Draggable?.RiseEnterReceiver(Receiver, positionWindow, positionScene, positionObject);
            }

            // Only Move pointers are counted, so a finger that is going down or up in the same
            // batch drops the set below two.
            pointers = pointers.Where(p => p.Type == MotionType.Move).ToArray();
            if (pointers.Length == 2)
            {
                // The baseline is taken again when two-finger mode begins, so scale and rotation
                // are measured from the moment the second finger joined, not from the drag start.
                if (_prevCount != 2)
                {
                    _startDragPosition = pointers[0].PositionWindow;
                    _startDragScenePosition = pointers[0].PositionScene;
                    _startDraggablePosition = Draggable.AbsolutePosition;
                    _startDragPosition1 = pointers[1].PositionWindow;
                    _startDraggableAngle = Draggable.Rotation;
                    _startDraggableScale = Draggable.ScaleX;
                }
                else
                {
                    // Scale is the ratio of current to starting finger distance: 100 apart at the
                    // start and 150 now gives 1.5. With scaling allowed and MaxDragScale 1.2 from
                    // a start scale of 1, the applied scale is 1.2, and scale becomes 1.2 so the
                    // offset matches. Without AllowDragScale the raw ratio still feeds the offset.
                    var length = (_startDragPosition - _startDragPosition1).GetLengthXY();
                    var scale = (pointers[0].PositionWindow - pointers[1].PositionWindow).GetLengthXY() / length;

                    var newScale = _startDraggableScale * scale;
                    if (Draggable.AllowDragScale)
                    {
                        if (newScale < Draggable.MinDragScale) newScale = Draggable.MinDragScale;
                        if (newScale > Draggable.MaxDragScale) newScale = Draggable.MaxDragScale;
                        Draggable.ScaleX = newScale;
                        Draggable.ScaleY = newScale;
                        scale = newScale/_startDraggableScale;
                    }

                    // a2 is the change in angle between the starting finger vector and the current
                    // one. It is applied to the rotation only when AllowDragRotation is set, but
                    // it feeds the offset either way.
                    var a1 = Vector.GetAngleXY(_startDragPosition - _startDragPosition1, Vector.AxisX);
                    var a2 = -Vector.GetAngleXY(pointers[0].PositionWindow - pointers[1].PositionWindow, Vector.AxisX) + a1;


                    if (Draggable.AllowDragRotation)
                        Draggable.Rotation = _startDraggableAngle + a2;

                    // d runs from the first finger's starting scene point to the control's
                    // starting position. Rotating d by a2, scaling it, and subtracting d gives the
                    // extra move that keeps the control in place relative to the fingers. With d =
                    // (10,0), a quarter turn and scale 1, the offset is about (-10,10) or
                    // (-10,-10), depending on the angle's sign. z is zeroed so depth does not
                    // change.
                    var d = _startDraggablePosition - _startDragScenePosition;
                    _currentAngleDelta = Vector.Rotate(d, a2) *scale - d;
                    _currentAngleDelta.z = 0;
                    var position = (_startDraggablePosition + positionScene) - _startDragScenePosition + _currentAngleDelta;
                    _dragController.UpdateDraggablePosition(position);
                }
            }
            else
            {
                // One-finger moves keep the control's current z, so dragging only changes x and y.
                absolutePosition.z = Draggable.AbsolutePosition.z;
                _dragController.UpdateDraggablePosition(absolutePosition);
            }

            _prevCount = pointers.Length;
            Draggable.RiseChanged();
        }

        /// <summary>
        /// If a receiver is under the pointer, Drag is raised with the original local position and
        /// the done-drag behavior runs. Otherwise the control animates back over 0.2 when
        /// BackAfterDrag is set. DragEnd and the end-drag behavior run only while the control still
        /// belongs to a package, and the drag is cleared last in every case.
        /// </summary>
        public void MotionDragEnd(CameraBase camera, MotionInfo[] pointers)
        {

            var positionScene = pointers[0].PositionScene;
            var positionWindow = pointers[0].PositionWindow;

            var hasReceiver = true;
            VisualObject receiver = null;
            hasReceiver = false;
            if (Draggable.DragReceivers.Count > 0)
            {
                var r = GetReceiver(positionScene, Draggable);
                if (r != null)
                {
                    receiver = r;
                    hasReceiver = true;
                }
            }

            if (!hasReceiver)
            {

                if (Draggable.BackAfterDrag)
                {
                    Draggable.TranslateAnimation.SetTranslate(_startRelativeDraggablePosition, 0.2f);
                    Draggable.TranslateAnimation.StartAsync();
                }
            }
            else
            {
                var positionObject = positionScene * Draggable.Transform.ToMatrix().Inverse();
                Draggable.RiseDrag(receiver, positionWindow, positionScene, positionObject, _startRelativeDraggablePosition);



                var doneBehavior = Draggable.DoneDragBehavior;
                if (doneBehavior != null)
                {
                    doneBehavior.DoneDrag(DoneDragArgs.EmptyDrag);
                }
            }

            if (Draggable != null && Draggable.Package != null)
            {
                Draggable.RiseDragEnd(pointers[0].PositionWindow, pointers[0].PositionScene);
                var dragEndBehavior = Draggable.EndDragBehavior;
                if (dragEndBehavior != null)
                {
                    dragEndBehavior.EndDrag(EndDragArgs.EmptyDrag);
                }
            }

            Draggable = null;
        }

        /// <summary>
        /// Reads Drag.Result as a bool, directly or through NativeScript conversion. A null or
        /// false result animates LastDraggable back over 0.2 to the local position saved by the
        /// most recent drag start.
        /// </summary>
        public void DragCompleate(object sender, EventArgs e)
        {
            var cond = false;
            if (LastDraggable.Drag.Result != null)
            {
                if (LastDraggable.Drag.Result is bool)
                {
                    cond = (bool)LastDraggable.Drag.Result;
                }
                else
                {
                    cond = (bool)NativeScript.Instance.ConvertValue(
                        LastDraggable.Drag.Result, typeof(bool));
                }
            }
            if (!cond)
            {
                if (LastDraggable.BackAfterDrag && LastDraggable.Package != null)
                {
                    LastDraggable.TranslateAnimation.SetTranslate(_startRelativeDraggablePosition, 0.2f);
                    LastDraggable.TranslateAnimation.StartAsync();
                }
            }

        }

        /// <summary>
        /// Ignored without a drag. A control that has left its package ends the drag silently.
        /// Pointers are built relative to the control, and a control that is no longer draggable is
        /// treated as Up so the drag ends. Down pointers do nothing here.
        /// </summary>
        public void MotionDrag(Vector positionWindow, MotionType type, MotionInfo[] pointers)
        {
            if (Draggable == null)
            {
                return;
            }

            if (Draggable.Package == null)
            {
                LastDraggable = null;
                Draggable = null;
                return;
            }

            foreach (var item in pointers)
                item.Build(GetCamera(RenderQueues.MainRenderQueue), GetCamera(RenderQueues.GuiRenderQueue), Draggable.AbsolutePosition);


            if (!Draggable.Draggable)
            {
                type = MotionType.Up;
            }
            
            if (type == MotionType.Move)
            {
                MotionDragMove(GetCamera(RenderQueues.MainRenderQueue), pointers);
            }

            if (type == MotionType.Up)
            {
                MotionDragEnd(GetCamera(RenderQueues.MainRenderQueue), pointers);
            }
        }

        public void DragStart()
        {
        }

        /// <summary>
        /// One detector per pointer id. A detector is added when its id is first seen and removed
        /// at the end of the MotionGestures call in which it received Up.
        /// </summary>
        public Dictionary<int, GestureDetector> GestureDetectors = new Dictionary<int, GestureDetector>();

        /// <summary>
        /// Forwards the pinch ratio and its scene centre to the dragged control's behavior, if that
        /// behavior implements the scale-move interface. Without a drag or such a behavior nothing
        /// happens. The args object is shared and overwritten on each call.
        /// </summary>
        public void MoveScale(Vector center, float value)
        {
            if (Draggable == null)
            {
                return;
            }

            var scaleBehavior = Draggable.BehaviorInstance as IMotionScaleMoveBehavior;
            if (scaleBehavior == null)
            {
                return;
            }

            _motionScaleArgs.Scale = value;
            _motionScaleArgs.Center = center;
            scaleBehavior.MotionScaleMove(_motionScaleArgs);
        }

        /// <summary>
        /// The begin and end notifications send Scale 0. The actual ratio is only sent through
        /// MoveScale.
        /// </summary>
        public void StartScale()
        {
            if (Draggable == null)
            {
                return;
            }

            var scaleBehavior = Draggable.BehaviorInstance as IMotionScaleBeginBehavior;
            if (scaleBehavior == null)
            {
                return;
            }

            _motionScaleArgs.Scale = 0;
            scaleBehavior.MotionScaleBegin(_motionScaleArgs);
        }

        public void EndScale()
        {
            if (Draggable == null)
            {
                return;
            }

            var scaleBehavior = Draggable.BehaviorInstance as IMotionScaleEndBehavior;
            if (scaleBehavior == null)
            {
                return;
            }

            _motionScaleArgs.Scale = 0;
            scaleBehavior.MotionScaleEnd(_motionScaleArgs);
        }

        /// <summary>
        /// Rotation counterpart of MoveScale. The angle is the total change from the starting
        /// finger angle, not the change since the last frame.
        /// </summary>
        public void MoveRotation(Vector center, float value)
        {
            if (Draggable == null)
            {
                return;
            }

            var rotationBehavior = Draggable.BehaviorInstance as IMotionRotationMoveBehavior;
            if (rotationBehavior == null)
            {
                return;
            }

            _motionRotationArgs.Rotation = value;
            _motionRotationArgs.Center = center;
            rotationBehavior.MotionRotationMove(_motionRotationArgs);
        }

        public void StartRotation()
        {
            if (Draggable == null)
            {
                return;
            }

            var rotationBehavior = Draggable.BehaviorInstance as IMotionRotationBeginBehavior;
            if (rotationBehavior == null)
            {
                return;
            }

            _motionRotationArgs.Rotation = 0;
            rotationBehavior.MotionRotationBegin(_motionRotationArgs);
        }

        public void EndRotation()
        {
            if (Draggable == null)
            {
                return;
            }

            var rotationBehavior = Draggable.BehaviorInstance as IMotionRotationEndBehavior;
            if (rotationBehavior == null)
            {
                return;
            }

            _motionRotationArgs.Rotation = 0;
            rotationBehavior.MotionRotationEnd(_motionRotationArgs);
        }

        /// <summary>
        /// _motions holds the two pointers that started the current pinch, and the gesture is reset
        /// when the pointer ids change. The two flags record whether the begin call has been sent
        /// for scale and for rotation.
        /// </summary>
        private MotionInfo[] _motions;
        private bool _scaleHandled;
        private bool _rotationHandled;
        private CameraPerspective _gameCamera;
        /// <summary>
        /// Static and built once by GetGuiCamera. From then on it is returned as is, without
        /// rereading the viewport or the GUI camera.
        /// </summary>
        private static CameraPerspective _guiCamera;
        private static CameraPerspective _splashCamera;
        /// <summary>
        /// Invoked for each object rendered by Render, children included. RenderAsync does not call
        /// it.
        /// </summary>
        public Action<VisualObject> OnRender;

        /// <summary>
        /// Handles two-finger pinch and rotate. Any non-Move pointer, a count other than two,
        /// fingers closer than 10, or changed pointer ids reset the gesture and return false. The
        /// first valid frame stores the baseline distance and angle. Scale is reported only outside
        /// a ±10 percent dead zone: from 100 apart, 105 is ignored and 115 sends 1.15. The first
        /// qualifying frame only calls Start. It returns true even when no threshold was crossed.
        /// </summary>
        public bool MotionScaleRotationGestures(CameraBase camera, CameraBase cameraGui, MotionInfo[] motions)
        {
            foreach (var mp in motions)
                if (mp.Type != MotionType.Move)
                {
                    _motions = null;
                    return false;
                }

            if (motions.Length != 2)
            {
                _motions = null;
                return false;
            }

            var position = (motions[0].PositionWindow + motions[1].PositionWindow) * 0.5f;
            // The midpoint gets the depth of the scene origin, so ViewPortToScene places the
            // centre on that plane.
            position.z = camera.SceneToViewPort(Vector.Empty).z;
            var scenePoint = camera.ViewPortToScene(position);
            var d = motions[0].PositionWindow - motions[1].PositionWindow;

            var length = d.GetLength();

            if (length < 10)
            {
                _motions = null;
                return false;
            }

            if (_motions == null)
            {
                _motions = motions;
                _startLength = length;
                _startAngle = Vector.GetAngleXY(Vector.AxisX, d);
            }
            else
            {
                if (motions[0].Id != _motions[0].Id || motions[1].Id != _motions[1].Id)
                {
                    _motions = null;
                    return false;
                }
            }

            var overLength = length;

            var overAngle = Vector.GetAngleXY(Vector.AxisX, d);
            if (!MathF.Equal(_startLength, overLength, 1e-08f))
            {
                var scale = overLength / _startLength;
                // Ratios between 0.9 and 1.1 are ignored. Once past the threshold, MoveScale gets
                // the ratio to the baseline, which is cumulative and not per frame.
                if (scale > 1.1f || scale < 0.9f)
                {
                    if (!_scaleHandled)
                    {
                        _scaleHandled = true;
                        StartScale();
                    }
                    else
                    {
                        MoveScale(scenePoint, scale);
                    }
                }
            }

            if (!MathF.Equal(_startAngle, overAngle, 1e-08f))
            {
                var angle = overAngle - _startAngle;
                // Angles up to 0.01, in GetAngleXY's units, are ignored, so rotation is reported
                // only after a clear turn.
                if (Math.Abs(angle) > 0.01f)
                {
                    if (!_rotationHandled)
                    {
                        _rotationHandled = true;
                        StartRotation();
                    }
                    else
                    {
                        MoveRotation(scenePoint, angle);
                    }
                }
            }

            return true;
        }

        private float _startLength;
        private float _startAngle;

        /// <summary>
        /// Builds pointers, then returns early without a scene. An active two-finger gesture
        /// consumes the motion; otherwise any scale or rotation in progress is ended. Each pointer
        /// then feeds its own detector. Their gestures are combined into the args, and scene and
        /// detector Start, Hold and End events are raised per direction. Detectors whose pointer
        /// went up are removed, and every gestures behavior is called with exceptions logged.
        /// </summary>
        public void MotionGestures(MotionInfo[] motions)
        {
            var cameraGestures = GetCamera(RenderQueues.MainRenderQueue);
            var cameraGesturesGui = GetCamera(RenderQueues.GuiRenderQueue);
            foreach (var item in motions)
                item.Build(cameraGestures, cameraGesturesGui, Vector.Empty);

            if (Scene == null)
            {
                return;
            }

            if (MotionScaleRotationGestures(cameraGestures, cameraGesturesGui, motions))
            {
                return;
            }

            if (_scaleHandled)
            {
                EndScale();
                _scaleHandled = false;
            }

            if (_rotationHandled)
            {
                EndRotation();
                _rotationHandled = false;
            }

            // Static totals, reset on each call and then set to the largest horizontal and
            // vertical distance among the detectors.
            GestureDetector.Vertical = 0;
            GestureDetector.Horizontal = 0;

            foreach (var item in motions)
            {
                if (GestureDetectors.ContainsKey(item.Id) == false)
                    GestureDetectors.Add(item.Id, new GestureDetector());
                var d = GestureDetectors[item.Id];
                // Die is cleared for every pointer present in this batch and set again for an Up,
                // so only detectors whose finger lifted in this call are removed below.
                d.Die = false;
                if (item.Type == MotionType.Down)
                    d.StartDetect(item);
                else if (item.Type == MotionType.Move)
                    d.Detect(item);
                else if (item.Type == MotionType.Up)
                {
                    d.EndDetect(item);
                    d.Die = true;
                }
            }

            _gestureArgs.DetectedGesture = Gestures.None;
            foreach(var kv in GestureDetectors){
                var g = kv.Value.GetDetectedGesture();
                _gestureArgs.DetectedGesture |= g;
                // A gesture that differs from the detector's last one raises Start for each
                // direction flag in it and zeroes its distances. An unchanged gesture raises Hold.
                // Per-detector handlers run only when IsAvaliable accepts the last scene position.
                if(g != kv.Value.LastGesture)
                {
                    kv.Value.HorizontalDistance = 0;
                    kv.Value.VerticalDistance = 0;
                    if((g & Gestures.MoveLeft) != 0)
                    {
                        if(Scene.StartMoveLeft != null)
                        {
                            Scene.StartMoveLeft.Rise(Scene);
                        }
                        foreach(var det in Scene.GestureDetectors.Where(d => d.StartMoveLeft != null))
                        {
                            if (det.IsAvaliable(kv.Value.GetLastMotionInfo().PositionScene))
                            {
                                det.StartMoveLeft.Rise(det.Sender);
                            }
                        }
                    }

                    if ((g & Gestures.MoveRight) != 0)
                    {
                        if (Scene.StartMoveRight != null)
                        {
                            Scene.StartMoveRight.Rise(Scene);
                        }
                        foreach (var det in Scene.GestureDetectors.Where(d => d.StartMoveRight != null))
                        {
                            if (det.IsAvaliable(kv.Value.GetLastMotionInfo().PositionScene))
                            {
                                det.StartMoveRight.Rise(det.Sender);
                            }
                        }
                    }

                    if ((g & Gestures.MoveTop) != 0)
                    {
                        if (Scene.StartMoveTop != null)
                        {
                            Scene.StartMoveTop.Rise(Scene);
                        }
                        foreach (var det in Scene.GestureDetectors.Where(d => d.StartMoveTop != null))
                        {
                            if (det.IsAvaliable(kv.Value.GetLastMotionInfo().PositionScene))
                            {
                                det.StartMoveTop.Rise(det.Sender);
                            }
                        }
                    }

                    if ((g & Gestures.MoveBottom) != 0)
                    {
                        if (Scene.StartMoveBottom != null)
                        {
                            Scene.StartMoveBottom.Rise(Scene);
                        }
                        foreach (var det in Scene.GestureDetectors.Where(d => d.StartMoveBottom != null))
                        {
                            if (det.IsAvaliable(kv.Value.GetLastMotionInfo().PositionScene))
                            {
                                det.StartMoveBottom.Rise(det.Sender);
                            }
                        }
                    }
                }
                else
                {
                    if ((g & Gestures.MoveLeft) != 0)
                    {
                        if (Scene.HoldMoveLeft != null)
                        {
                            Scene.HoldMoveLeft.Rise(Scene);
                        }
                        foreach (var det in Scene.GestureDetectors.Where(d => d.HoldMoveLeft != null))
                        {
                            if (det.IsAvaliable(kv.Value.GetLastMotionInfo().PositionScene))
                            {
                                det.HoldMoveLeft.Rise(det.Sender);
                            }
                        }
                    }

                    if ((g & Gestures.MoveRight) != 0)
                    {
                        if (Scene.HoldMoveRight != null)
                        {
                            Scene.HoldMoveRight.Rise(Scene);
                        }
                        foreach (var det in Scene.GestureDetectors.Where(d => d.HoldMoveRight != null))
                        {
                            if (det.IsAvaliable(kv.Value.GetLastMotionInfo().PositionScene))
                            {
                                det.HoldMoveRight.Rise(det.Sender);
                            }
                        }
                    }

                    if ((g & Gestures.MoveTop) != 0)
                    {
                        if (Scene.HoldMoveTop != null)
                        {
                            Scene.HoldMoveTop.Rise(Scene);
                        }
                        foreach (var det in Scene.GestureDetectors.Where(d => d.HoldMoveTop != null))
                        {
                            if (det.IsAvaliable(kv.Value.GetLastMotionInfo().PositionScene))
                            {
                                det.HoldMoveTop.Rise(det.Sender);
                            }
                        }
                    }

                    if ((g & Gestures.MoveBottom) != 0)
                    {
                        if (Scene.HoldMoveBottom != null)
                        {
                            Scene.HoldMoveBottom.Rise(Scene);
                        }
                        foreach (var det in Scene.GestureDetectors.Where(d => d.HoldMoveBottom != null))
                        {
                            if (det.IsAvaliable(kv.Value.GetLastMotionInfo().PositionScene))
                            {
                                det.HoldMoveBottom.Rise(det.Sender);
                            }
                        }
                    }
                }

                // A detector whose finger lifted also raises End for each direction in its final
                // gesture. Per-detector End handlers check only Enabled, not position.
                if (kv.Value.Die)
                {
                    if ((g & Gestures.MoveLeft) != 0)
                    {
                        if (Scene.EndMoveLeft != null)
                        {
                            Scene.EndMoveLeft.Rise(Scene);
                        }
                        foreach (var det in Scene.GestureDetectors.Where(d => d.EndMoveLeft != null))
                        {
                            if (det.Enabled)
                            {
                                det.EndMoveLeft.Rise(det.Sender);
                            }
                        }
                    }

                    if ((g & Gestures.MoveRight) != 0)
                    {
                        if (Scene.EndMoveRight != null)
                        {
                            Scene.EndMoveRight.Rise(Scene);
                        }
                        foreach (var det in Scene.GestureDetectors.Where(d => d.EndMoveRight != null))
                        {
                            if (det.Enabled)
                            {
                                det.EndMoveRight.Rise(det.Sender);
                            }
                        }
                    }

                    if ((g & Gestures.MoveTop) != 0)
                    {
                        if (Scene.EndMoveTop != null)
                        {
                            Scene.EndMoveTop.Rise(Scene);
                        }
                        foreach (var det in Scene.GestureDetectors.Where(d => d.EndMoveTop != null))
                        {
                            if (det.Enabled)
                            {
                                det.EndMoveTop.Rise(det.Sender);
                            }
                        }
                    }

                    if ((g & Gestures.MoveBottom) != 0)
                    {
                        if (Scene.EndMoveBottom != null)
                        {
                            Scene.EndMoveBottom.Rise(Scene);
                        }
                        foreach (var det in Scene.GestureDetectors.Where(d => d.EndMoveBottom != null))
                        {
                            if (det.Enabled)
                            {
                                det.EndMoveBottom.Rise(det.Sender);
                            }
                        }
                    }
                }

                kv.Value.LastGesture = g;

                if (kv.Value.HorizontalDistance > GestureDetector.Horizontal)
                    GestureDetector.Horizontal = kv.Value.HorizontalDistance;
                if (kv.Value.VerticalDistance > GestureDetector.Vertical)
                    GestureDetector.Vertical = kv.Value.VerticalDistance;
            }

            // Ids are collected first and removed afterwards, so the dictionary is not changed
            // while it is being enumerated.
            _gesturesDieList.Clear();
            foreach (var detector in GestureDetectors)
            {
                if (detector.Value.Die)
                {
                    _gesturesDieList.Add(detector.Key);
                }
            }

            foreach(var id in _gesturesDieList)
            {
                GestureDetectors.Remove(id);
            }

            foreach (var gesturesBehavior in Scene.GesturesBehaviors)
            {
                try
                {
                    gesturesBehavior.Gesture(_gestureArgs);
                }
                catch (Exception ex)
                {
                    Log.Instance.Exception(ex);
                }
            }
        }

        private readonly List<int> _gesturesDieList = new List<int>();
        private readonly MotionScaleArgs _motionScaleArgs = new MotionScaleArgs();
        private readonly MotionRotationArgs _motionRotationArgs = new MotionRotationArgs();
        private readonly GestureArgs _gestureArgs = new GestureArgs();

        /// <summary>
        /// Calls after-motion behaviors in order, each with Handled reset to false. The first one
        /// that sets Handled marks the motion handled in the cache, and later behaviors are
        /// skipped.
        /// </summary>
        private bool CallAfterMotionsBehavior(BasicScene scene, MotionInfo[] pointers)
        {
            if (scene != null)
            {
                foreach (var behavior in scene.AfterMotionBehaviors)
                {
                    _motionArgs.MotionInfo = pointers[0];
                    _motionArgs.MotionInfos = pointers;
                    _motionArgs.Handled = false;
                    behavior.AfterMotion(_motionArgs);
                    if (_motionArgs.Handled)
                    {
                        return InputCache.HandledMotion = true;
                    }
                }
            }
            return false;
        }

        private bool CallMotionsBehavior(BasicScene scene, MotionInfo[] pointers)
        {
            if (scene != null)
            {
                foreach (var behavior in scene.MotionBehaviors)
                {
                    _motionArgs.MotionInfo = pointers[0];
                    _motionArgs.MotionInfos = pointers;
                    _motionArgs.Handled = false;
                    behavior.Motion(_motionArgs);
                    if (_motionArgs.Handled)
                    {
                        return InputCache.HandledMotion = true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// GUI behaviors get the motion before scene behaviors, and a GUI behavior that handles it
        /// hides it from the scene. A non-game scene returns false.
        /// </summary>
        private bool CallGameMotionsBehavior(GameScene scene, MotionInfo[] pointers)
        {
            if (scene == null)
            {
                return false;
            }

            if (CallMotionsBehavior(scene.Gui, pointers))
            {
                return true;
            }
            return CallMotionsBehavior(scene, pointers);
        }

        private bool CallGameAfterMotionsBehavior(GameScene scene, MotionInfo[] pointers)
        {
            if (scene == null)
            {
                return false;
            }

            if (CallAfterMotionsBehavior(scene.Gui, pointers))
            {
                return true;
            }
            return CallAfterMotionsBehavior(scene, pointers);
        }

        /// <summary>
        /// Top-level input entry. Locked input, a visible loading fader, or no pointers return
        /// false. With no scene, or while loading, the first pointer also goes to the splash. The
        /// main path then runs, but returns false when there is no scene or loading is in progress.
        /// The type argument is replaced by the first pointer's type inside.
        /// </summary>
        public bool Motion(MotionType type, MotionInfo[] pointers)
        {
            if (BlockedMotions || LoadingFader.Visible)
            {
                return InputCache.HandledMotion = false;
            }

            if (pointers == null)
            {
                return InputCache.HandledMotion = false;
            }

            if (pointers.Length == 0)
            {
                return InputCache.HandledMotion = false;
            }

            if (Scene == null || IsLoading)
            {
                Motion(_splash, pointers[0]);
            }

            return Motion(GetCamera(RenderQueues.MainRenderQueue), GetCamera(RenderQueues.GuiRenderQueue), type, pointers, MotionMode.Default);
        }

        /// <summary>
        /// Scales window coordinates to a height of 768: a viewport height of 1536 maps (400,300)
        /// to (200,150). Types other than Down, Up and Move keep state None.
        /// </summary>
        public CrossPromoTouch CreateCrossPromoTouch(MotionType type, MotionInfo p)
        {
            var scale = 768f / ViewPortHeight;
            var touch = new CrossPromoTouch
            {
                Id = p.Id,
                X = p.PositionWindow.x * scale,
                Y = p.PositionWindow.y * scale,
                State = CrossPromoTouchState.None
            };
            switch (type)
            {
                case MotionType.Down:
                    touch.State = CrossPromoTouchState.Down;
                    break;
                case MotionType.Up:
                    touch.State = CrossPromoTouchState.Up;
                    break;
                case MotionType.Move:
                    touch.State = CrossPromoTouchState.Move;
                    break;
            }

            return touch;
        }

        /// <summary>
        /// Builds default scene motion args, offers them to the scene if there is one, and clears
        /// them afterwards in either case.
        /// </summary>
        public void Motion(BasicScene scene, MotionInfo motion)
        {
            var args = Models.Scenes.SceneMotionArgs.GetDefault(GraphicsManager, InputCache, motion, ViewPortWidth, ViewPortHeight);
            scene?.Motion(args);
            args.Clear();
        }

        /// <summary>
        /// Main dispatch. In Default mode the pointers are filtered, motion behaviors may consume
        /// them, and block areas apply. Cross-promo gets the next chance, then an active drag, then
        /// picked controls in order. The camera only gets the motion when no control handled it.
        /// The handling control is kept as capture for later motions, and after-motion behaviors
        /// run only when nothing received the motion.
        /// </summary>
        public bool Motion(CameraBase mainCamera, CameraBase guiCamera, MotionType type, MotionInfo[] pointers, MotionMode mode)
        {
            
            if (mode == MotionMode.Default)
            {
                pointers = MotionFilter.Default.FiltMotions(pointers);
            }
            
            if (Scene == null)
            {
                return InputCache.HandledMotion = false;
            }

            if (IsLoading)
            {
                return InputCache.HandledMotion = false;
            }

            if (BlockedMotions || LoadingFader.Visible)
            {
                return InputCache.HandledMotion = false;
            }
            
            if (pointers == null)
            {
                return InputCache.HandledMotion = false;
            }

            if (pointers.Length == 0)
            {
                return InputCache.HandledMotion = false;
            }

            // The type parameter is overwritten by the first pointer's type, so a caller's type
            // only matters for the entry checks.
            type = pointers[0].Type;
            foreach (var item in pointers)
            {
                item.Build(mainCamera, guiCamera, Vector.Empty);

                // Converts device pixels to scene viewport units: a device width of 2048 and a
                // scene width of 1024 halve x.
                item.PositionWindowScaled.x = item.PositionWindow.x * Scene.ViewPortWidth / ViewPortWidth;
                item.PositionWindowScaled.y = item.PositionWindow.y * Scene.ViewPortHeight / ViewPortHeight;

                item.ScaleInterpolated(Scene.ViewPortWidth / ViewPortWidth, Scene.ViewPortHeight / ViewPortHeight);
            }


            if (mode == MotionMode.Default)
            {
                if (CallGameMotionsBehavior(Scene as GameScene, pointers))
                {
                    return InputCache.HandledMotion = true;
                }
            }

            // Static and shared, so detectors see the scene positions of the latest batch. It is
            // set after motion behaviors had the chance to consume the batch.
            GestureDetector.Pointers = pointers.Select(p => p.PositionScene).ToArray();

            if (type == MotionType.None)
            {
                return InputCache.HandledMotion = false;
            }

            if (Scene == null)
            {
                return InputCache.HandledMotion = false;
            }

            
            if (mode == MotionMode.Default)
            {
                // Block areas apply only in Default mode and while the scene is not paused. Any
                // pointer inside one, in scaled window units, stops the whole batch.
                if (Scene.BlockMotions != null && !Scene.IsPaused)
                {
                    foreach (var item in pointers)
                    {
                        if (Scene.BlockMotions.ContainsXY(item.PositionWindowScaled))
                        {
                            return InputCache.HandledMotion = false;
                        }
                    }
                }
            }

            var firstPointer = pointers[0].PositionWindow;


            // Cross-promo sees only the first pointer. If it handles the touch, the touch is
            // queued and the motion ends before any scene object sees it.
            var crossPromoTouch = CreateCrossPromoTouch(type, pointers[0]);
            if (CrossPromoController.HandleTouch(crossPromoTouch))
            {
                MotionQueue.Push(crossPromoTouch);
                return InputCache.HandledMotion = true;
            }
            
            // An active drag in play mode takes all Default-mode input, so controls under the
            // finger get nothing until the drag ends.
            if (Package.PlayMode)
            {
                if (mode == MotionMode.Default)
                {
                    if (Draggable != null)
                    {
                        MotionDrag(firstPointer, type, pointers);
                        return InputCache.HandledMotion = true;
                    }
                }
            }

            var objs = PickObjects(mainCamera, guiCamera, firstPointer);

            // A control that handled an earlier motion keeps the input while it is still under the
            // pointer or asks to keep it. Otherwise no control gets this motion, though the camera
            // still can.
            if(InputCache.Handled != null)
            {
                if(objs.Contains(InputCache.Handled) || InputCache.Handled.KeepHandledInput())
                {
                    objs = new BasicObject[] { InputCache.Handled };
                }
                else
                {
                    objs = new BasicObject[0];
                }
            }

            var controls = objs.OfType<VisualControl>().ToArray();

            var controlsToRise = new List<VisualControl>();

            // Picked controls are walked in pick order, skipping locked, hidden and
            // non-interactive ones, and the walk stops after the first that is not pass-through.
            // Picks [A pass-through, B, C] yield A and B.
            foreach (var c in controls)
            {
                if (!MotionsFilter.IsControlLocked(c) && c.IsVisible && c.IsInteractive)
                {
                    controlsToRise.Add(c);
                    if (!c.PassThrough)
                    {
                        break;
                    }
                }
                
            }

            controls = controlsToRise.ToArray();

            // Each camera unprojects at the depth of its own scene origin, giving one scene
            // position for game-scene controls and one for GUI controls.
            firstPointer.z = mainCamera.SceneToViewPort(Vector.Empty).z;
            var scenePosition = mainCamera.ViewPortToScene(firstPointer);

            var scaledFirstPointerGui = firstPointer;
            scaledFirstPointerGui.z = guiCamera.SceneToViewPort(Vector.Empty).z;
            var scenePositionGui = guiCamera.ViewPortToScene(scaledFirstPointerGui);

            var result = false;

            VisualControl handledControl = null;
            foreach (var control in controls)
            {
                if (control.IsInteractive && control.IsVisible)
                {
                    var controlPosition = (control.ActualScene is GameScene ? scenePosition : scenePositionGui) * control.Transform.ToMatrix().Inverse();

                    var isHandled = false;
                    isHandled = RiseEvent(control, type, control.ActualScene is GameScene ? firstPointer : scaledFirstPointerGui, control.ActualScene is GameScene ? scenePosition : scenePositionGui, controlPosition);
                    
                    // result becomes true once any control receives the event, even if none
                    // handles it. That keeps after-motion behaviors from running.
                    result = true;
                    if (Package.PlayMode)
                    {
                        if (mode == MotionMode.Default)
                        {
                            // On Down in play mode with no drag active, the control and then its
                            // parents are searched for the first draggable control that is not
                            // animating. The drag starts there, and once set it blocks further
                            // drag starts in this loop.
                            if (type == MotionType.Down)
                            {
                                if (Draggable == null)
                                {
                                    var parent = control;
                                    while (parent != null)
                                    {
                                        if (parent.Draggable && !parent.TranslateAnimation.Executing)
                                        {
                                            Draggable = parent;
                                            MotionDragStart(pointers);
                                            break;
                                        }
                                        parent = parent.GetParent<VisualControl>();
                                    }
                                }
                            }
                        }
                    }

                    if (isHandled)
                    {
                        handledControl = control;
                        break;
                    }
                }
            }
            var camera = Scene?.Camera;
            if (camera != null)
            {
                // The scene camera gets the motion, for panning and the like, only when no control
                // handled it.
                if (handledControl == null)
                {
                    if (camera.Motion(type, pointers[0]))
                    {
                        handledControl = camera;
                        result = true;
                    }
                }
            }

            // When the handling control changes, the old one is told it lost the motion before the
            // new one is told it has it. The new one is then stored as the capture.
            if (!ReferenceEquals(handledControl, InputCache.Handled))
            {
                InputCache.Handled?.RiseMotionUnhandled(firstPointer, scenePosition, Vector.Empty);
                handledControl?.RiseMotionHandled(firstPointer, scenePosition, Vector.Empty);
            }

            InputCache.Handled = handledControl;

            if (!result)
            {
                CallGameAfterMotionsBehavior(Scene as GameScene, pointers);
            }

            // Motion awaiters run after every dispatch that reached this point, whether handled or
            // not.
            Scene.ExecuteMotionAwaiters();
            return InputCache.HandledMotion = result;
        }

        /// <summary>
        /// Returns one shared camera that is updated on every call, so callers see each other's
        /// changes. It follows the current game scene, or the package's current scene, and returns
        /// null when either is missing or has no camera. With overrideViewport false it uses the
        /// scene camera's own size. It also becomes the scene's applied camera.
        /// </summary>
        public CameraPerspective GetSceneCamera(bool overrideViewport = true)
        {
            if (Package == null)
            {
                return null;
            }

            if (Package.CurrentScene == null)
            {
                return null;
            }

            var scene = Scene as GameScene ?? Package.CurrentScene;

            if (scene.Camera == null)
            {
                return null;
            }

            if (_gameCamera == null)
                _gameCamera = new CameraPerspective();
            _gameCamera.Position = scene.Camera.Transform.Position;
            _gameCamera.Fov = scene.Camera.Fov;

            // Scene rotation is negated for the perspective camera's Z rotation.
            _gameCamera.ZRotation = -scene.Camera.Transform.Rotation;
            _gameCamera.Z = scene.Camera.PositionZ;
            _gameCamera.ViewPortWidth = overrideViewport ? ViewPortWidth : scene.Camera.Width;
            _gameCamera.ViewPortHeight = overrideViewport ? ViewPortHeight : scene.Camera.Height;
            _gameCamera.Apply();
            scene.ApplyedCamera = _gameCamera;
            return _gameCamera;
        }

        /// <summary>
        /// Builds a new camera on every call. The extra rotation is added after negation: a
        /// rotation of 30 with an extra of 5 gives -25. A null camera gives null.
        /// </summary>
        public static RenriNex.Engine.Graphics.CameraPerspective CreatePerspectiveCamera(RenriNex.Objects.Models.Entities.Camera camera, bool flipY = false, float extraRataion = 0)
        {
            if (camera == null)
            {
                return null;
            }

            var cam = new RenriNex.Engine.Graphics.CameraPerspective();
            cam.Position = camera.Transform.Position;
            cam.Fov = camera.Fov;

            cam.ZRotation = -camera.Transform.Rotation + extraRataion;
            cam.Z = camera.PositionZ;
            cam.FlipY = flipY;
            cam.ViewPortWidth = camera.Width;
            cam.ViewPortHeight = camera.Height;
            cam.Apply();
            return cam;
        }

        /// <summary>
        /// Updates only position, rotation and depth. The target keeps its field of view and
        /// viewport size.
        /// </summary>
        public void ApplyCamera(RenriNex.Objects.Models.Entities.Camera camera, CameraPerspective result)
        {
            result.Position = camera.Transform.Position;

            result.ZRotation = -camera.Transform.Rotation;
            result.Z = camera.PositionZ;
            result.Apply();
        }

        /// <summary>
        /// Built on the first call that finds a game scene with a GUI, then returned for every
        /// later call. Calls before that return null when the package, current scene, game scene or
        /// GUI is missing.
        /// </summary>
        public CameraPerspective GetGuiCamera()
        {
            if (_guiCamera != null)
            {
                return _guiCamera;
            }

            if (Package == null)
            {
                return null;
            }

            if (Package.CurrentScene == null)
            {
                return null;
            }

            var scene = (Scene as GameScene);

            if (scene == null)
            {
                return null;
            }
            var gui = scene.Gui;

            if (gui == null)
            {
                return null;
            }

            var result = new CameraPerspective();
            result.Position = gui.Camera.Transform.Position;
            result.Fov = gui.Camera.Fov;

            result.ZRotation = -gui.Camera.Transform.Rotation;
            result.Z = gui.Camera.PositionZ;
            result.ViewPortWidth = ViewPortWidth;
            result.ViewPortHeight = ViewPortHeight;
            gui.ApplyedCamera = result;
            result.Apply();
            return _guiCamera = result;
        }

        public CameraPerspective GetSplashCamera()
        {
            return null;
        }

        /// <summary>
        /// Removing an object only releases its render resources, with false passed where unload
        /// paths pass true.
        /// </summary>
        private void VisualObjectRemoved(object sender, ChangeObjectEventArgs<VisualObject> e)
        {
            _renderersManager.RemoveRenderResources(e.Value, false);
        }

        /// <summary>
        /// Also takes the object off its scene's update list, when it has a scene.
        /// </summary>
        public void ClearRender(VisualObject model)
        {
            _renderersManager.RemoveRenderResources(model, false);
            if (model.Scene != null)
            {
                model.Scene.RemoveUpdateObject(model);
            }
        }

        /// <summary>
        /// In play mode a disabled object is skipped along with all its children. In the editor, or
        /// without a package, it is still rendered. The scene's change counter goes up once per
        /// rendered object.
        /// </summary>
        public void Render(VisualObject model)
        {
            if (!model.IsEnabled)
            {
                if (Package != null)
                {
                    if (Package.PlayMode)
                    {
                        return;
                    }
                }
            }

            model.Scene.ObjectsChanged++;
            _renderersManager.Render(model, Content);
            if(OnRender != null)
            {
                OnRender(model);
            }
            foreach (var child in model.Childs)
            {
                Render(child);
            }
        }

        /// <summary>
        /// Same skip rule as Render, but the transform is updated before rendering, OnRender is not
        /// called, and children are rendered one after another.
        /// </summary>
        public async Task RenderAsync(VisualObject model)
        {
            if (!model.IsEnabled)
            {
                if (Package != null)
                {
                    if (Package.PlayMode)
                    {
                        return;
                    }
                }
            }

            model.Scene.ObjectsChanged++;
            _renderersManager.UpdateTransform(model);
            _renderersManager.Render(model, Content);
            foreach (var child in model.Childs)
                await RenderAsync(child);
        }

        /// <summary>
        /// In play mode an object already rendered in this UpdateScene frame is skipped together
        /// with its children. Two change events on one object in the same frame render it once.
        /// Outside play mode every change re-renders.
        /// </summary>
        private void VisualObjectChanged(VisualObject value)
        {
            if (value == null)
            {
                return;
            }
            if (value.ChangeIndex == _changedIndex && Package.PlayMode)
            {
                return;
            }

            value.ChangeIndex = _changedIndex;
            _renderersManager.Render(value, Content);
            for (int i = 0; i < value.Childs.Count; i++)
            {
                VisualObjectChanged(value.Childs[i]);
            }
        }

        private void VisualObjectChanged(object sender, ChangeObjectEventArgs<VisualObject> e)
        {
            VisualObjectChanged(e.Value);
        }

        private void LayerChange(object sender, ChangeObjectEventArgs<Layer> e)
        {
        }

        private void LayerRemoved(object sender, ChangeObjectEventArgs<Layer> e)
        {
            RemoveLayerRenderResources(e.Value);
        }

        /// <summary>
        /// Nested layers are processed before this layer's objects. Only render resources are
        /// released, and assets stay loaded.
        /// </summary>
        public void RemoveLayerRenderResources(Layer layer)
        {
            foreach (var item in layer.Layers)
            {
                RemoveLayerRenderResources(item);
            }

            foreach (var item in layer.Objects)
            {
                _renderersManager.RemoveRenderResources(item, false);
            }
        }

        public void UpdateLayerObjects(Layer layer, float delta)
        {
            layer.Update(delta);
        }

        public void StartLayerObjects(Layer layer)
        {
        }

        public void StartLayer(Layer layer)
        {
            StartLayerObjects(layer);
            foreach (var item in layer.Layers)
            {
                StartLayer(item);
            }
        }

        public void ComponentUnload(ObjectComponent component)
        {
            component.Unload(Content);
        }

        /// <summary>
        /// Unloads the object's own assets, then each component. Children are not visited here.
        /// </summary>
        public void ObjectUnload(VisualObject obj)
        {
            obj.UnloadAssets(Content);
            foreach (var component in obj.Components)
            {
                ComponentUnload(component);
            }
        }


        /// <summary>
        /// Loads assets and components only, with args that carry no SceneManager. Load, the
        /// collider and behaviors are left alone, which is why prefab scenes use it for their
        /// cached objects.
        /// </summary>
        public void ObjectLoadResourcesOnly(VisualObject obj)
        {
            obj.LoadAssets(Content);
            
            var args = new LoadArgs {Content = Content};
            foreach (var component in obj.Components)
            {
                component.Load(args);
            }
        }

        /// <summary>
        /// Runs each component's preload right away with fresh args that carry this manager.
        /// </summary>
        public void ObjectPreload(VisualObject obj)
        {
            foreach (var component in obj.Components)
            {
                var preload = component as IPreload;
                if (preload != null)
                {
                    var args = new LoadArgs
                    {
                        Content = Content,
                        SceneManager = this
                    };
                    preload.Preload(args);
                }
            }
        }

        /// <summary>
        /// Appends every IPreload component to the list. The preloads themselves are not run here.
        /// </summary>
        public void AddToPreload(VisualObject obj, List<IPreload> preloadList)
        {
            foreach (var component in obj.Components)
            {
                var preload = component as IPreload;
                if (preload != null)
                {
                    var args = new LoadArgs();
                    args.Content = Content;
                    args.SceneManager = this;
                    preloadList.Add(preload);
                }
            }
        }

        /// <summary>
        /// Each preload runs inside its own queued update action and is awaited, so preloads run
        /// one per update pass.
        /// </summary>
        public async Task ObjectPreloadAsync(VisualObject obj)
        {
            foreach (var component in obj.Components)
            {
                var preload = component as IPreload;
                if (preload != null)
                {
                    var args = new LoadArgs
                    {
                        Content = Content,
                        SceneManager = this
                    };
                    await ExecuteInUpdateAsync(() => preload.Preload(args));
                }
            }
        }

        /// <summary>
        /// Order: assets, components, object Load, options, body reset, collider rebuild, and the
        /// transform marked updated. In play mode, auto-play animations are then started without
        /// being awaited.
        /// </summary>
        public void ObjectLoad(VisualObject obj)
        {
            obj.LoadAssets(Content);

            var args = new LoadArgs {Content = Content, SceneManager = this};

            foreach (var component in obj.Components)
            {
                component.Load(args);
            }

            obj.Load();
            obj.UpdateBehaviorOptions(null);
            obj.Body = null;

            obj.CreateCollider();
            obj.Transform.SetUpdated(true);

            foreach (var component in obj.Components)
            {
                if (Package.PlayMode)
                {
                    var animation = component as BasicAnimation;
                    if (animation != null && animation.AutoPlay)
                    {
                        animation.StartAsync();
                    }
                }
            }
        }

        /// <summary>
        /// Nested layers are processed first. Objects are walked by index with Count read each
        /// time, so objects added during a load are visited too.
        /// </summary>
        public void RenderLayer(Layer layer)
        {
            foreach (var item in layer.Layers)
            {
                RenderLayer(item);
            }
            for (int i = 0; i < layer.Objects.Count; i++)
            {
                var obj = layer.Objects[i];
                ObjectLoad(obj);
                Render(obj);
            }
        }

        /// <summary>
        /// Depth-first, each parent before its children. A null object is ignored.
        /// </summary>
        public static void CreateBehaviors(VisualObject obj)
        {
            if (obj == null)
            {
                return;
            }
            obj.InstanciateBehavior();
            foreach (var child in obj.Childs)
            {
                CreateBehaviors(child);
            }
        }

        public async Task CreateBehaviorsAsync(VisualObject obj)
        {
            obj.InstanciateBehavior();
            foreach (var child in obj.Childs)
            {
                await CreateBehaviorsAsync(child);
            }
        }

        public void CreateBehaviors(Layer layer)
        {
            foreach (var item in layer.Layers)
            {
                CreateBehaviors(item);
            }
            foreach (var item in layer.Objects)
            {
                CreateBehaviors(item);
            }
        }

        /// <summary>
        /// Runs the load behavior with the shared LoadArgs.Empty, logging any exception, and marks
        /// the behavior loaded. The update, gesture, motion and after-motion behaviors go into the
        /// object's actual scene lists, which the update and motion code iterate. Nothing checks
        /// for duplicates, so a second call registers them twice. Outside play mode, options are
        /// synchronized.
        /// </summary>
        public void LoadObjectBehavior(BasicSceneObject obj)
        {

            var loadBehavior = obj.LoadBehavior;

            if (loadBehavior != null)
            {
                try
                {
                    loadBehavior.Load(LoadArgs.Empty);
                }
                catch (Exception ex)
                {
                    Log.Instance.Exception(ex);
                }
            }

            var behaviorInstance = obj.BasicBehavior;
            if (behaviorInstance != null)
            {
                behaviorInstance.Loaded = true;
            }

            var updateBehavior = obj.UpdateBehavior;
            if (updateBehavior != null)
            {
                obj.ActualScene.UpdateBehaviors.Add(updateBehavior);
            }

            var gesturesBehavior = obj.GesturesBehavior;
            if (gesturesBehavior != null)
            {
                obj.ActualScene.GesturesBehaviors.Add(gesturesBehavior);
            }

                var motionBehavior = obj.MotionBehavior;
                if (motionBehavior != null)
                {
                    obj.ActualScene.MotionBehaviors.Add(motionBehavior);
                }

            var afterMotionBehavior = obj.AfterMotionBehavior;
            if (afterMotionBehavior != null)
            {
                obj.ActualScene.AfterMotionBehaviors.Add(afterMotionBehavior);
            }

            if (!Package.PlayMode)
            {
                obj.SynchronizeOptions();
            }
        }

        public void LoadBehaviors(VisualObject obj)
        {
            LoadObjectBehavior(obj);

            foreach (var child in obj.Childs)
            {
                LoadBehaviors(child);
            }
        }

        /// <summary>
        /// Same steps as LoadObjectBehavior for an object tree, but behaviors are registered in the
        /// current Scene and not in the object's actual scene, and options are not synchronized.
        /// </summary>
        public async Task LoadBehaviorsAsync(VisualObject obj)
        {
            var loadBehavior = obj.LoadBehavior;

            if (loadBehavior != null)
            {
                try
                {
                    loadBehavior.Load(LoadArgs.Empty);
                }
                catch (Exception ex)
                {
                    Log.Instance.Exception(ex);
                }
            }

            var behaviorInstance = obj.BasicBehavior;
            if (behaviorInstance != null)
            {
                behaviorInstance.Loaded = true;
            }

            var updateBehavior = obj.UpdateBehavior;
            if (updateBehavior != null)
            {
                Scene.UpdateBehaviors.Add(updateBehavior);
            }

            var gesturesBehavior = obj.GesturesBehavior;
            if (gesturesBehavior != null)
            {
                Scene.GesturesBehaviors.Add(gesturesBehavior);
            }

            
            var motionBehavior = obj.MotionBehavior;
            if (motionBehavior != null)
            {
                Scene.MotionBehaviors.Add(motionBehavior);
            }

            var afterMotionBehavior = obj.AfterMotionBehavior;
            if (afterMotionBehavior != null)
            {
                Scene.AfterMotionBehaviors.Add(afterMotionBehavior);
            }

            foreach (var child in obj.Childs)
            {
                await LoadBehaviorsAsync(child);
            }
        }




        /// <summary>
        /// Objects are copied to an array first, so load behaviors that add or remove layer objects
        /// do not break the enumeration.
        /// </summary>
        public void LoadBehaviors(Layer layer)
        {
            foreach (var item in layer.Layers)
            {
                LoadBehaviors(item);
            }

            foreach (var item in layer.Objects.ToArray())
            {
                LoadBehaviors(item);
            }
        }

        public async Task LoadBehaviorsAsync(Layer layer)
        {
            foreach (var item in layer.Layers)
            {
                await LoadBehaviorsAsync(item);
            }

            foreach (var item in layer.Objects.ToArray())
            {
                await LoadBehaviorsAsync(item);
            }
        }

        public void UnloadScene()
        {

        }

        /// <summary>
        /// Picks at a zero-size bounds at the point, passing the GUI camera twice. Only unlocked
        /// visual objects are kept, in picker order, and Motion relies on that order.
        /// </summary>
        public BasicObject[] PickObjects(CameraBase mainCamera, CameraBase guiCamera, Vector position)
        {
            return _renderersManager.Picker.PickFromGeometryTree(mainCamera, guiCamera, guiCamera, new Bounds(position, position), true)
                .Select(e => e as VisualObject)
                .Where(e => e != null)
                .Where(e => !e.IsLocked)
                .Select(e => e as BasicObject).ToArray();
        }

        /// <summary>
        /// A null item is never hit. Otherwise the 2D point is lifted to 3D for the graphics
        /// manager's test.
        /// </summary>
        public bool HitTest(CameraBase camera, Vector2 p, IImmediateRenderItem item)
        {
            if(item == null)
            {
                return false;
            }
            return _graphicsManager.HitTest(camera, p.ToVector3(), item);
        }

        #endregion

        public BasicScene Scene { get; set; }

        public ContentBundle Content { get; private set; }

        /// <summary>
        /// Stores device pixels and gives the scene and splash a height of 768 with the width
        /// scaled by aspect ratio: 1920x1080 gives 1365.33 by 768.
        /// </summary>
        public void SetViewPort(int width, int height)
        {
            _viewPortWidth = width;
            _viewPortHeight = height;

            if (Scene != null)
            {
                Scene.ViewPortWidth = 768f * width / height;
                Scene.ViewPortHeight = 768f;
            }
            if (_splash != null)
            {
                _splash.ViewPortWidth = 768f * width / height;
                _splash.ViewPortHeight = 768f;
            }
        }

        /// <summary>
        /// Scales pixel insets by 768 over the stored viewport height: height 1536 and left 88 give
        /// 44. It reads the height stored by SetViewPort, so SetViewPort is expected to run first.
        /// </summary>
        public void SetSafeZone(int safeZoneLeft, int safeZoneRight)
        {
            _safeZoneLeft = safeZoneLeft;
            _safeZoneRight = safeZoneRight;
            var widthK = 768f / _viewPortHeight;
            if (Scene != null)
            {
                Scene.SafeZoneLeft = widthK * safeZoneLeft;
                Scene.SafeZoneRight = widthK * safeZoneRight;
            }

            if (_splash != null)
            {
                _splash.SafeZoneLeft = widthK * safeZoneLeft;
                _splash.SafeZoneRight = widthK * safeZoneRight;
            }
        }

        public int ViewPortWidth
        {
            get
            {
                return _viewPortWidth;
            }
        }

        public int ViewPortHeight
        {
            get
            {
                return _viewPortHeight;
            }
        }

        /// <summary>
        /// The scene's colour if a scene is set, otherwise the splash's, otherwise LightSteelBlue.
        /// </summary>
        public Color BackGround
        {
            get
            {
                if (Scene == null)
                {
                    if (_splash != null)
                    {
                        return _splash.BackgroundColor;
                    }
                }
                else
                {
                    return Scene.BackgroundColor;
                }

                return Color.LightSteelBlue;
            }
        }

        /// <summary>
        /// Without a scene, the defaults are white ambient, transparent fog, fog start 1000 and
        /// density 0.
        /// </summary>
        public Color GetAmbientColor()
        {
            if (Scene == null)
            {
                return Color.White;
            }
            return Scene.AmbientColor;
        }

        public Color GetFogColor()
        {
            if (Scene == null)
            {
                return Color.Transparent;
            }
            return Scene.FogColor;
        }

        public float GetFogStart()
        {
            if(Scene == null)
            {
                return 1000;
            }
            return Scene.FogStart;
        }

        public float GetFogDensity()
        {
            if (Scene == null)
            {
                return 0;
            }
            return Scene.FogDensity;
        }

        /// <summary>
        /// Device size used until SetViewPort is first called.
        /// </summary>
        private int _viewPortWidth = 1024;
        private int _viewPortHeight = 768;

        /// <summary>
        /// Brings every prefab in the package in line with its prefab scene, synchronizes its
        /// behavior options, then reloads and re-renders it.
        /// </summary>
        public void SynchronizeAllPrefabs()
        {
            if (Package == null)
            {
                return;
            }

            Package.Foreach(
            o =>
            {
                var p = o as Prefab;
                if (p == null)
                {
                    return;
                }

                p.SynchronizeWithPrefabScene(true);

                var behaviorOptions = p.BehaviorOptions as IBehaviorSynchronizeOptions;
                if (behaviorOptions != null)
                {
                    behaviorOptions.SynchronizeOptions(p);
                }
                ObjectLoad(p);
                Render(p);
            },
                false
                );
        }

        /// <summary>
        /// check if prefab synchronize needed
        /// </summary>
        /// <param name="scene">source scene or object container</param>
        /// <param name="basicScene">scene where processing </param>
        /// <param name="references"></param>
        /// <returns></returns>
        public bool ProcessScenePrefabs(BasicScene scene, BasicScene basicScene, List<BasicScene> references)
        {
            // Set when any prefab in basicScene is synchronized. A null scene matches every
            // prefab, otherwise only prefabs of that scene's name match. A prefab scene that
            // synchronized is added to references, so the caller processes scenes that use it
            // next.
            var hasSync = false;
            basicScene.ForeachVisualObject(
                o =>
                {
                    var p = o as Prefab;
                    if (p == null)
                    {
                        return;
                    }

                    if (scene != null && p.PrefabSceneName != scene.Name)
                    {
                        return;
                    }

                    if (basicScene is PrefabScene && references.Contains(basicScene) == false)
                    {
                        references.Add(basicScene);
                    }

                    hasSync = true;
                    p.SynchronizeWithPrefabScene(false);
                    (p.BehaviorOptions as IBehaviorSynchronizeOptions)?.SynchronizeOptions(p);

                },
                false
                );

            if (hasSync)
            {
                RenriNex.Utilities.Log.Instance.Warning(
                    string.Format("SynchronizePrefabs: process scene {0}", basicScene.Name));
            }

            return hasSync;
        }

        /// <summary>
        /// Spreads a prefab change breadth-first. Each round visits every scene or prefab whose
        /// usage list names a scene from the last round, or whose list is null. Unloaded ones are
        /// loaded temporarily and cleared again if nothing in them changed. Prefab scenes that
        /// changed feed the next round. After at most 51 rounds the loop gives up. The static-data
        /// file of each referenced scene, the changed one included, is then processed with the flag
        /// set to true.
        /// </summary>
        public void SynchronizePrefabs(BasicScene scene)
        {
            if(Package == null)
            {
                return;
            }
            var scenes = Package.GetAllScenesAndPrefabs();
            
            var sceneToProcess = new List<BasicScene>();
            
            sceneToProcess.Add(scene);

            // Counts rounds. It is checked after incrementing, so the 51st round is the last one
            // that can complete before the error return.
            var godLock = 0;
            var referenceScenes = new List<BasicScene>();
            referenceScenes.Add(scene);
            while (sceneToProcess.Count > 0)
            {
                var sceneForSynchronize = sceneToProcess.ToArray();
                sceneToProcess.Clear();
                
                foreach (var basicScene in sceneForSynchronize)
                {
                    foreach (var s in scenes)
                    {
                        if (s.PrefabsUsage == null || s.PrefabsUsage.Contains(basicScene.Name))
                        {
                            // Scenes that were already loaded keep their layers and are always
                            // added to the references. Only scenes loaded by this method can be
                            // cleared again.
                            var mayToUnload = true;
                            if(!referenceScenes.Contains(s))
                            {
                                if (!s.IsLayersLoaded)
                                {
                                    RenriNex.Utilities.Log.Instance.Message(string.Format("Loading scene {0} layers", s));
                                    var cache = GameFiles.CreateFilesCache();
                                    cache.LoadCache(Content);
                                    cache.LoadTypes(Content);
                                    LoadSceneLayers(cache, s);
                                    s.InvalidatePrefabsUsage();
                                }
                                else
                                {
                                    mayToUnload = false;
                                }
                            }
                            // ProcessScenePrefabs is evaluated first, so it runs even for scenes
                            // that will be kept anyway.
                            if (ProcessScenePrefabs(basicScene, s, sceneToProcess) || !mayToUnload)
                            {
                                referenceScenes.Add(s);
                            }
                            
                            if (!referenceScenes.Contains(s))
                            {
                                s.ClearLayersContainer();
                            }
                        }
                    }
                }

                godLock++;
                if(godLock > 50)
                {
                    RenriNex.Utilities.Log.Instance.Error("SynchronizePrefabs Error: too deeply nested prefabs");
                    return;
                }
            }
            
            foreach(var referenceScene in referenceScenes)
            {
                RenriNex.Utilities.Log.Instance.Warning(string.Format("scene {0} will be saved", referenceScene));
                var fileName = "static_data_" + referenceScene.Name + GameFilesExts.GetSceneExt(referenceScene) + "_static_data";
                LoadingGameFilesHelper.LoadSceneStaticDataFile(referenceScene, Content, fileName, true);
            }
        }

        /// <summary>
        /// Uses the same file name pattern as SynchronizePrefabs, with the flag set to true.
        /// </summary>
        private void RuntimeLoadSceneStaticDatа(BasicScene saveScene)
        {
            var fileName = "static_data_" + saveScene.Name + GameFilesExts.GetSceneExt(saveScene) + "_static_data";

            LoadingGameFilesHelper.LoadSceneStaticDataFile(saveScene, Content, fileName, true);
        }

        /// <summary>
        /// Async void runner for the suspend and resume tasks. Exceptions are logged and do not
        /// propagate to the platform caller.
        /// </summary>
        private async void TryAwait(Func<Task> asyncAction)
        {
            try
            {
                await asyncAction();
            }
            catch (Exception ex)
            {
                Log.Instance.Exception(ex);
            }
        }

        public void CallSuspend()
        {
            Suspend(null, EventArgs.Empty);
        }

        public void CallResume()
        {
            Resume(null, EventArgs.Empty);
        }

        /// <summary>
        /// Ignored while loading or when no scene is set. Otherwise the scene's suspend runs
        /// without the caller waiting.
        /// </summary>
        private void Suspend(object sender, EventArgs eventArgs)
        {
            if (IsLoading)
            {
                return;
            }
            if (Scene == null)
            {
                return;
            }

            TryAwait(Scene.Suspend);
        }

        private void Resume(object sender, EventArgs eventArgs)
        {
            if (IsLoading)
            {
                return;
            }

            if (Scene == null)
            {
                return;
            }

            TryAwait(Scene.ResumeSuspended);
        }

        /// <summary>
        /// Ignored while loading or without a scene. The scene gets the current update mode along
        /// with the back press.
        /// </summary>
        private void BackPressed(object sender, EventArgs eventArgs)
        {
            if (IsLoading)
            {
                return;
            }

            if(Scene == null)
            {
                return;
            }

            Scene.RiseBackPressed(UpdateMode);
        }

        private float _highlightCounter;

        /// <summary>
        /// Makes a triangle wave. The counter wraps into the range from minus half the period to
        /// half the period, and the level is its absolute value. With period 2, 0.9 plus 0.2 gives
        /// 1.1, which wraps to -0.9, level 0.9. HighlightPeriod must be positive for the loop to
        /// end. The level is 0 without a package or with highlighting off.
        /// </summary>
        private void UpdateHighlightCounter(float timeDelta)
        {
            _highlightCounter += timeDelta;

            while (_highlightCounter > Settings.Default.HighlightPeriod / 2)
            {
                _highlightCounter -= Settings.Default.HighlightPeriod;
            }

            GraphicsManager.HighLightLevel = Package == null
                ? 0
                : (Package.EnableHighlighting ? Math.Abs(_highlightCounter) : 0);
        }

        /// <summary>
        /// Runs the actions queued through ExecuteInUpdateAsync. UpdateScene calls it once per
        /// frame.
        /// </summary>
        public static void DequeueAndExecuteUpdateAction()
        {
            _updateActionsController.Update();
        }

        /// <summary>
        /// The splash camera is returned only for the splash queue. Other queues use the scene's
        /// camera, or the default camera when no scene is set.
        /// </summary>
        public CameraBase GetCamera(RenderQueues queues)
        {
            if (_splash != null)
            {
                if (queues == RenderQueues.SplashRenderQueue)
                {
                    return _splash.GetCamera(queues, ViewPortWidth, ViewPortHeight);
                }
            }

            if (Scene == null)
            {
                return CameraPerspective.Default;
            }
            return Scene.GetCamera(queues, ViewPortWidth, ViewPortHeight);
        }

        public IGraphicsManagerPostEffects GetGraphicsPostEffects()
        {
            return Scene as IGraphicsManagerPostEffects;
        }

        public void SetLastUpdate(float t)
        {
            if (Scene != null)
            {
                Scene.SetLastUpdateTime(t);
            }
        }

        /// <summary>
        /// Times a block from construction to Dispose. It logs only when the block took more than
        /// 50 ms.
        /// </summary>
        public class ProfileData : IDisposable
        {
            public Stopwatch _stopwatch;
            private string _actionName;

            public ProfileData(string actionName)
            {
                _stopwatch = Stopwatch.StartNew();
                _actionName = actionName;
            }

            public void Dispose()
            {
                _stopwatch.Stop();
                if (_stopwatch.Elapsed.TotalMilliseconds > 50)
                {
                    Log.Instance.Message(string.Format("action '{0}' done in {1}ms", _actionName, _stopwatch.Elapsed.TotalMilliseconds));
                }
            }
        }
    }
}
