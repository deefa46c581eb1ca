/*
 * Base scene model that owns a layer tree of objects, a camera, a physics world created on first
 * use, running script machines and several per-frame queues, and drives them all from Update. Each
 * Update runs a fixed sequence. It polls gamepad edges, runs update behaviors, raises the
 * UpdateFrame event and handlers, and advances scripts by a bounded number of steps. It then runs
 * posted actions and registered update objects, with optional lazy deferral, steps physics and
 * copies body poses onto visuals. Last it drains one-time, lazy and external actions and releases
 * next-update awaiters. Caches keyed by object name and path speed up lookups, and Motion routes
 * touch input to the controls under the pointer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using RenriNex.Core;
using RenriNex.Core.ThreadSafeCollections;
using RenriNex.Engine.Content;
using RenriNex.Engine.Graphics;
using RenriNex.Engine.Graphics.GeometryTree;
using RenriNex.Engine.Graphics.GraphicsCanvas;
using RenriNex.Engine.Serialization;
using RenriNex.Engine.Serialization.Attributes;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Objects.Behaviors.InputController;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Components.Animations;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Entities.CustomObjects;
using RenriNex.Objects.Models.Events;
using RenriNex.Objects.Models.Resources;
using RenriNex.Objects.Models.Scripting;
using RenriNex.Objects.Models.ScriptFunctions;
using RenriNex.Objects.Models.ScriptGraphFunctions;
using RenriNex.Physics.Portable;
using RenriNex.Platform;
using RenriNex.Platform.Input;
using RenriNex.Script;
using RenriNex.Script.Asyncs;
using RenriNex.Script.NativeExecutor;
using RenriNex.Utilities;
using Vector = RenriNex.Mathematics.Vector;
using Log = RenriNex.Utilities.Log;

namespace RenriNex.Objects.Models.Scenes
{
    #region BasicScene

    /// <summary>
    /// Scene state falls into two groups. Browsable settings are marked with the Branonia
    /// attributes, and runtime-only fields are marked BranoniaPropertyIgnore. ResetData,
    /// ClearAction, Reset and ClearLayersContainer each clear a different subset of the runtime
    /// collections, so a new runtime collection usually needs adding to the right ones. The static
    /// file-name helpers recognise four scene kinds and throw for anything else.
    /// </summary>
    public abstract class BasicScene : BasicSceneObject, ILayersList, IEventBusContainer, IScriptsFolder, IScriptNode, INamed, IExpandable, IAwaiterContext, IRenderTargetsSource, IPointLightsSource, IGraphicsManagerScene, IPath
    {
        #region Static

        #region Instances

        /// <summary>
        /// Layer-file extensions that GetSceneLayersFileName joins to the scene name with a dot;
        /// the scene-file extensions used by GetSceneFileName are written inline in that method
        /// instead.
        /// </summary>
        public const string PrefabLayersExt = "layersprefab";
        public const string GameLayersExt = "layersgame";
        public const string GuiLayersExt = "layersgui";
        public const string SplashLayersExt = "layerssplash";
        public const string GameSceneSchema = "game:";
        public const string GuiSceneSchema = "gui:";
        public const string SplashSceneSchema = "splash:";
        /// <summary>
        /// Passed as the scale argument of every physics world built by CreateWorld, so all bodies
        /// created through GetWorld share this scale.
        /// </summary>
        public const float WorldScale = 0.01f;

        /// <summary>
        /// Picks the layers-file extension by testing the scene's runtime type in a fixed order,
        /// PrefabScene, GuiScene, SplashScene, then GameScene; a scene matching more than one test
        /// gets the first match. For example, a GameScene named "Level1" yields
        /// "Level1.layersgame"; a scene of any other type throws.
        /// </summary>
        public static string GetSceneLayersFileName(BasicScene scene)
        {
            if (scene is PrefabScene)
                return string.Format("{0}.{1}", scene.Name, PrefabLayersExt);
            if (scene is GuiScene)
                return string.Format("{0}.{1}", scene.Name, GuiLayersExt);
            if (scene is SplashScene)
                return string.Format("{0}.{1}", scene.Name, SplashLayersExt);
            if (scene is GameScene)
                return string.Format("{0}.{1}", scene.Name, GameLayersExt);
            throw new Exception("Unknown scene type");
        }

        /// <summary>
        /// Same type tests in the same order as GetSceneLayersFileName, but with the scene-file
        /// extension including its leading dot: a GameScene named "Level1" yields
        /// "Level1.scenegame", a GuiScene named "Hud" yields "Hud.scenegui". Unknown scene types
        /// throw.
        /// </summary>
        public static string GetSceneFileName(BasicScene scene)
        {
            if (scene is PrefabScene)
                return string.Format("{0}{1}", scene.Name, ".sceneprefab");
            if (scene is GuiScene)
                return string.Format("{0}{1}", scene.Name, ".scenegui");
            if (scene is SplashScene)
                return string.Format("{0}{1}", scene.Name, ".scenesplash");
            if (scene is GameScene)
                return string.Format("{0}{1}", scene.Name, ".scenegame");
            throw new Exception("Unknown scene type");
        }

        /// <summary>
        /// Wraps the scene file name with a fixed prefix and suffix, so a GameScene "Level1" gives
        /// "static_data_Level1.scenegame_static_data". It inherits GetSceneFileName's exception for
        /// unknown scene types.
        /// </summary>
        public static string GetSceneStaticDataFileName(BasicScene scene)
        {
            return "static_data_" + GetSceneFileName(scene) + "_static_data";
        }

        #endregion

        #endregion

        /// <summary>
        /// Creates a fresh camera and binds it to this scene, which also makes IsLayersLoaded true
        /// until ClearLayersContainer nulls the camera. The physics world starts null and is built
        /// on the first GetWorld call. Visible defaults to true.
        /// </summary>
        protected BasicScene(DataPackage ownerPackage, string name, RenderQueues renderQueue)
            : base(name)
        {
            Camera = new Camera();
            World = null;
            Camera.SetScene(this);
            OwnerPackage = ownerPackage;
            Visible = true;
            RenderQueue = renderQueue;
        }

        /// <summary>
        /// Starts as an empty array rather than null, so callers can enumerate it without a null
        /// check.
        /// </summary>
        public string[] Resources { get; set; } = new string[0];

        #region Fields

        /// <summary>
        /// Scene-space viewport size; Motion passes these two values, not the device viewport from
        /// the motion args, to BuildMotion as the scene dimensions.
        /// </summary>
        [BranoniaBrowsable(true)]
        [BranoniaCategory("ViewPort")]
        [BranoniaDisplayName("ViewPortWidth")]
        [BranoniaDescription("ViewPortWidth description")]
        [BranoniaDefaultValue("1024.0f")]
        public virtual float ViewPortWidth { get; set; } = 1024;

        [BranoniaBrowsable(true)]
        [BranoniaCategory("ViewPort")]
        [BranoniaDisplayName("ViewPortHeight")]
        [BranoniaDescription("ViewPortHeight description")]
        [BranoniaDefaultValue("768.0f")]
        public virtual float ViewPortHeight { get; set; } = 768;

        /// <summary>
        /// Applies only to root layers, not nested ones: a root layer becomes visible exactly when
        /// its name is in the list, so calling with no names hides every root layer.
        /// </summary>
        public void SwitchRootLayers(params string[] layersNames)
        {
            foreach (Layer sceneLayer in Layers)
            {
                sceneLayer.Visible = layersNames.Contains(sceneLayer.Name);
            }
        }

        #region Services

        /// <summary>
        /// Single services instance for the scene's lifetime; ResetData and Reset clear its
        /// contents instead of replacing it.
        /// </summary>
        private readonly SceneServices _services = new SceneServices();

        /// <summary>
        /// The getter re-points the services object at this scene on every access, so the
        /// back-reference stays correct even after cloning or reassignment copies the field.
        /// </summary>
        [BranoniaPropertyIgnore]
        public SceneServices Services
        {
            get
            {
                _services.Scene = this;
                return _services;
            }
        }

        #region BehaviorEventsManager

        [BranoniaPropertyIgnore]
        public BehaviorEventsManager BehaviorEventsManager = new BehaviorEventsManager();

        #endregion

        #region ControlsList

        /// <summary>
        /// Exposes the same list that AddControl and RemoveControl modify, so edits through this
        /// property affect the scene directly.
        /// </summary>
        [BranoniaBrowsable(false)]
        public List<VisualControl> Controls { get { return _controlsList; } }

        #endregion

        #endregion

        #region Bundle

        public string Bundle { get; set; }
        public List<Group> Groups = new List<Group>();

        /// <summary>
        /// Filled through RegisterRenderTraget and exposed as RenderTargets; ResetData empties it.
        /// </summary>
        private List<RenderTargetHolder> _renderTargets = new List<RenderTargetHolder>();

        public virtual void UpdateAssets(ContentBundle content)
        {
        }

        #endregion

        #region GesturesDetectors

        /// <summary>
        /// Populated by LoadControllers with every GesturesDetector found while walking the scene;
        /// nothing here removes earlier entries, so each LoadControllers call appends again.
        /// </summary>
        internal List<GesturesDetector> GestureDetectors = new List<GesturesDetector>();

        /// <summary>
        /// Ignores a holder already in the list, so registering the same render target twice keeps
        /// one entry.
        /// </summary>
        public void RegisterRenderTraget(RenderTargetHolder renderTarget)
        {
            if (_renderTargets.Contains(renderTarget))
            {
                return;
            }

            _renderTargets.Add(renderTarget);
        }

        #endregion

        #region IGraphicsManagerScene

        /// <summary>
        /// Returns Package, which is OwnerPackage, so it is null while OwnerPackage is temporarily
        /// cleared during Clone or SaveLocalState.
        /// </summary>
        public IGraphicsManagerPackage GraphicsManagerPackage
        {
            get { return Package; }
        }

        #endregion

        #region Intermidiate

        [BranoniaPropertyIgnore]
        public CameraPerspective ApplyedCamera;

        [BranoniaPropertyIgnore]
        public RenderQueues RenderQueue;

        [BranoniaPropertyIgnore]
        [BranoniaLink]
        public DataPackage OwnerPackage;

        [BranoniaPropertyIgnore]
        public IGraphicsManager GraphicsManager;

        [BranoniaPropertyIgnore]
        public IComponentsLoader ComponentsLoader;

        /// <summary>
        /// Snapshot taken by the first SaveLocalState call and copied back into this scene by
        /// Reset; while null, Reset clears runtime state but restores nothing.
        /// </summary>
        private BasicScene _stateClone;

        [BranoniaPropertyIgnore]
        [BranoniaBrowsable(false)]
        // признак загруженных асетов сцены
        public bool IsLoaded { get; set; }

        public bool IsSelected;

        #endregion

        #region Behaviors

        [BranoniaPropertyIgnore]
        public InputTouchController InputTouchController;

        /// <summary>
        /// Run in list order every frame by InvokExecuteBehaviorsUpdate; added through
        /// AddUpdateBehaviors and removed through RemoveBehavior. The gesture and motion lists
        /// below are cleared and trimmed alongside it.
        /// </summary>
        internal readonly List<IUpdateBehavior> UpdateBehaviors = new List<IUpdateBehavior>();

        internal readonly List<IGesturesBehavior> GesturesBehaviors = new List<IGesturesBehavior>();

        internal readonly List<IMotionBehavior> MotionBehaviors = new List<IMotionBehavior>();

        internal readonly List<IAfterMotionBehavior> AfterMotionBehaviors = new List<IAfterMotionBehavior>();

        /// <summary>
        /// Two distinct argument objects let the sound player's pause and resume callbacks tell a
        /// user pause (Pause/Resume) from an internal one (InternalPause/InternalResume, used by
        /// Suspend and ResumeSuspended).
        /// </summary>
        private SoundPauseResumeArgs _pauseResumeArgs = new SoundPauseResumeArgs();
        private SoundPauseResumeArgs _internalPauseResumeArgs = new SoundPauseResumeArgs();

        #region UseLazyCheck

        /// <summary>
        /// Holds update objects deferred by the lazy check in Update; LazyUpdateObjects drains a
        /// few per frame, and the Contains check in Update keeps each object in the queue at most
        /// once.
        /// </summary>
        private readonly Queue<BasicObject> _lazyUpdateQueue = new Queue<BasicObject>();

        [BranoniaPropertyIgnore]
        [BranoniaBrowsable(false)]
        public int UpdateLayersObjectsCount { get; set; }

        [BranoniaPropertyIgnore]
        [BranoniaBrowsable(false)]
        public int OneTimeUpdateLayersObjectsCount { get; set; }

        /// <summary>
        /// Reused buffer holding each frame's snapshot of _updateObjects, so objects can register
        /// or unregister during their own Update without disturbing the dictionary enumeration.
        /// </summary>
        private readonly List<BasicObject> _updateObjectsCopy = new List<BasicObject>();

        #endregion

        /// <summary>
        /// Objects updated every frame, keyed by Id: a second registration with the same Id is
        /// ignored even if it is a different instance.
        /// </summary>
        private readonly Dictionary<string, BasicObject> _updateObjects = new Dictionary<string, BasicObject>();

        [BranoniaPropertyIgnore]
        [BranoniaBrowsable(false)]
        public int ObjectsChanged { get; set; }

        [BranoniaPropertyIgnore]
        [BranoniaBrowsable(false)]
        public int ObjectsTransformChanged { get; set; }

        [BranoniaBrowsable(false)]
        public int UpdateObjectsCount
        {
            get { return _updateObjects.Count; }
        }

        [BranoniaBrowsable(false)]
        public int ScriptsCount
        {
            get { return _execuringMachinesList.Count; }
        }

        /// <summary>
        /// Arguments for UpdateHandler subscribers; its Time is set near the start of Update before
        /// OnUpdate runs. Behaviors use the separate _updateArs instead.
        /// </summary>
        private readonly UpdateArgs _updateArgs = new UpdateArgs();

        public event EventHandler<UpdateArgs> UpdateHandler;

        /// <summary>
        /// Copies the delegate to a local before the null check so a subscriber removed on another
        /// thread between check and call cannot cause a null invocation.
        /// </summary>
        protected virtual void OnUpdate(UpdateArgs e)
        {
            var handler = UpdateHandler;
            if (handler == null) return;
            handler(this, e);
        }

        #endregion

        #endregion

        /// <summary>
        /// True when either the user or the internal pause flag is set, so Resume alone does not
        /// unpause a scene that was also internally paused, and vice versa.
        /// </summary>
        [BranoniaBrowsable(false)]
        public bool IsPaused
        {
            get { return _isPaused || _isInternalPaused; }
        }

        /// <summary>
        /// Sets only the user pause flag and notifies the package sound player with the user pause
        /// arguments if it has a Pause callback; Update returns immediately while IsPaused is true.
        /// </summary>
        public void Pause()
        {
            _isPaused = true;
            var pause = Package.SoundPlayer.Delegate.Pause;
            if (pause != null)
                pause(this, _pauseResumeArgs);
        }

        /// <summary>
        /// Internal counterpart of Pause, used by Suspend, with its own flag and its own argument
        /// object passed to the sound player.
        /// </summary>
        public void InternalPause()
        {
            _isInternalPaused = true;
            var pause = Package.SoundPlayer.Delegate.Pause;
            if (pause != null)
                pause(this, _internalPauseResumeArgs);
        }

        /// <summary>
        /// Clears only the user pause flag; an internal pause set by InternalPause still keeps
        /// IsPaused true.
        /// </summary>
        public void Resume()
        {
            _isPaused = false;
            var resme = Package.SoundPlayer.Delegate.Resume;
            if (resme != null)
                resme(this, _pauseResumeArgs);
        }

        public void InternalResume()
        {
            _isInternalPaused = false;
            var resme = Package.SoundPlayer.Delegate.Resume;
            if (resme != null)
                resme(this, _internalPauseResumeArgs);
        }

        private bool _isPaused;
        private bool _isInternalPaused;

        /// <summary>
        /// Registers an object for per-frame Update; keyed by Id, so repeated calls are harmless,
        /// and the object is first updated on the next Update's snapshot.
        /// </summary>
        public void AddUpdateObject(BasicObject value)
        {
            if (!_updateObjects.ContainsKey(value.Id))
            {
                _updateObjects.Add(value.Id, value);
            }
        }

        /// <summary>
        /// Removes by Id only; an object currently in the lazy queue is still drained from there
        /// once.
        /// </summary>
        public void RemoveUpdateObject(BasicObject value)
        {
            _updateObjects.Remove(value.Id);
        }

        [BranoniaBrowsable(false)]
        public override DataPackage Package
        {
            get { return OwnerPackage; }
        }

        [BranoniaBrowsable(false)]
        public override BasicScene ActualScene
        {
            get { return this; }
        }

        /// <summary>
        /// Advances each running script machine by up to stepCount steps per call. Each step
        /// restores the machine's event context into the package script engine, runs DoStep, and
        /// clears ScriptScene again. A machine whose DoStep returns false has finished: it is
        /// marked not executing, removed, and the loop moves on to the next machine.
        /// </summary>
        public void InvokeScripts()
        {
            // With 8 steps per call, a machine needing 20 steps to finish completes on the third
            // Update: 8, then 16, then the last 4.
            int stepCount = 8;
            // Iterates a copy because finished machines are removed from _execuringMachinesList
            // inside the loop, and scripts may start new ones through AddScript.
            foreach (var item in _execuringMachinesList.ToArray())
            {
                for (int i = 0; i < stepCount; i++)
                {
                    // Each step re-applies the event context that started the script, so several
                    // machines can interleave on the shared package script engine without seeing
                    // each other's parameters.
                    var oldContext = item.EventContext;
                    if (oldContext != null)
                    {
                        Package.ScriptFacade.ScriptScene = oldContext.Scene;
                        oldContext.Apply(Package.Script);
                    }

                    // Any single step taking more than 30 ms by TickCount marks the machine's
                    // graph schema heavy for good, and the flag is fed into the context on every
                    // later step; for event-driven scripts the event name is also logged.
                    var now = Environment.TickCount;
                    item.Context.IsHeavy = item.Machine.GraphSchema.IsHeavy;
                    var result = item.Machine.DoStep(Package.Script, item.Context);
                    if (Environment.TickCount - now > 30)
                    {
                        item.Machine.GraphSchema.SetHeavy(true);
                        if (item.Event != null)
                        {
                            Log.Instance.Message("Heavy script: " + item.Event.Name);
                        }
                    }

                    // A false result means the machine is done; removal happens before the event's
                    // Compleate callback fires, so a callback that raises the same event again can
                    // start a fresh machine under the same key.
                    if (!result)
                    {
                        if (item.Event == null)
                        {
                            item.State.IsExecuting = false;
                            RemoveScript(item);
                        }
                        else
                        {
                            // Copies the script's result onto the event before completion so
                            // Compleate handlers can read it.
                            item.Event.Result = item.Context.Result;
                            item.State.IsExecuting = false;
                            RemoveScript(item);

                            if (item.Event.Compleate != null)
                                item.Event.Compleate(item.Event, EventArgs.Empty);
                        }
                    }
                    // Cleared after every step, so ScriptScene is only non-null while a step is
                    // actually running.
                    Package.ScriptFacade.ScriptScene = null;
                    if (!result) break;
                }
            }
        }

        private void DoInvokeScripts()
        {
            InvokeScripts();
        }

        /// <summary>
        /// Moves the camera to follow Camera.WatchAfter, and only in play mode. The target is the
        /// watched object's position plus the configured offset. The camera may lag that target by
        /// up to WatchAfterRadius on each axis before it is pulled along. The result is
        /// extrapolated by lag and then clamped to the camera's Min/Max rectangle.
        /// </summary>
        public virtual void UpdateCamera(float time, float lag)
        {
            if (Package == null) return;
            if (!Package.PlayMode) return;
            if (Camera.WatchAfter == null)
                return;

            Vector lastWatchAt = Camera.WatchAfter.Transform.Position +
                                 new Vector(Camera.WatchAfterOffsetX, Camera.WatchAfterOffsetY);

            // Offset of camera from target in the XY plane; z is zeroed so depth differences never
            // count toward the follow radius.
            Vector deltaWatchAt = Camera.Transform.Position - lastWatchAt;
            deltaWatchAt.z = 0;
            var deltaWatchAtLength = deltaWatchAt.GetLength();

            // Any radius below 10 is raised to 10 and written back to the camera, so the setting
            // is permanently corrected the first time it is used.
            if (Camera.WatchAfterRadius < 10)
            {
                Camera.WatchAfterRadius = 10;
            }

            #region Ограничение радиуса просмотра

            var lastCameraPositionX = Camera.PositionX;
            var lastCameraPositionY = Camera.PositionY;

            var targetCameraPositionX = Camera.PositionX;
            var targetCameraPositionY = Camera.PositionY;

            // Per-axis dead zone. Take a target x of 100, a camera x of 130 and a radius of 20:
            // the offset 30 exceeds 20, so it is cut to 20 and the target x becomes 120. An offset
            // of 15 leaves the target at the current camera x, so the camera does not move on that
            // axis.
            if (Math.Abs(deltaWatchAt.x) > Camera.WatchAfterRadius)
            {
                deltaWatchAt.x = deltaWatchAt.x > 0 ? Camera.WatchAfterRadius : -Camera.WatchAfterRadius;
                targetCameraPositionX = lastWatchAt.x + deltaWatchAt.x;
            }
            if (Math.Abs(deltaWatchAt.y) > Camera.WatchAfterRadius)
            {
                deltaWatchAt.y = deltaWatchAt.y > 0 ? Camera.WatchAfterRadius : -Camera.WatchAfterRadius;
                targetCameraPositionY = lastWatchAt.y + deltaWatchAt.y;
            }

            #endregion

            #region Линейная интерполяция

            // The move this frame is turned into a rate per unit of time and extrapolated by lag.
            // Moving from 130 to 120 with time 0.016 gives a rate of -625, and with lag 0.008 the
            // final x is 120 - 5 = 115. A lag of 0 lands exactly on the target.
            var freqx = (targetCameraPositionX - lastCameraPositionX) / time;
            var freqy = (targetCameraPositionY - lastCameraPositionY) / time;

            Camera.PositionX = targetCameraPositionX + freqx * lag;
            Camera.PositionY = targetCameraPositionY + freqy * lag;

            #endregion

            #region

            // Hard bounds applied after extrapolation, so the camera never leaves [MinX, MaxX] by
            // [MinY, MaxY] even when the watched object does.
            if (Camera.PositionX < Camera.MinX)
            {
                Camera.PositionX = Camera.MinX;
            }
            if (Camera.PositionX > Camera.MaxX)
            {
                Camera.PositionX = Camera.MaxX;
            }
            if (Camera.PositionY < Camera.MinY)
            {
                Camera.PositionY = Camera.MinY;
            }
            if (Camera.PositionY > Camera.MaxY)
            {
                Camera.PositionY = Camera.MaxY;
            }

            #endregion
        }

        private float _lastUpdateTime;

        /// <summary>
        /// When set, LazyUpdateObjects empties the whole lazy queue and LazyUpdateOneTimes runs
        /// every lazy one-time action in one frame, instead of a few per frame.
        /// </summary>
        public void ForceUpdateLazy(bool value)
        {
            _forceUpdateLazy = value;
        }

        private bool _forceUpdateLazy;

        /// <summary>
        /// Multiplier applied to the frame time at the top of Update: 0.5 halves every time value
        /// passed on to behaviors, scripts, objects and physics. Physics additionally caps its step
        /// at 1/30 s.
        /// </summary>
        public float GetTimeScale()
        {
            return _timeScale;
        }

        public void SetTimeScale(float value)
        {
            _timeScale = value;
        }

        private float _timeScale = 1f;

        /// <summary>
        /// Entry point for the scene manager: records whether behaviors may run this frame and the
        /// frame number used by the lazy checks, then runs Update. The update mode is not consulted
        /// here.
        /// </summary>
        public virtual void ExecuteUpdate(SceneManagerUpdateMode updateMode, int frameId, float time, bool allowBwhaviorsUpdate)
        {
            _allowBwhaviorsUpdate = allowBwhaviorsUpdate;
            FrameId = frameId;
            Update(time);
        }

        private bool _allowBwhaviorsUpdate = true;

        private Dictionary<GamepadKeys, bool> _keysState;

        /// <summary>
        /// Maps each gamepad key to the short name sent as the "GamepadKey" parameter of the
        /// pressed and released events; any enum value outside these fourteen throws.
        /// </summary>
        public string GetKeyName(GamepadKeys keys)
        {
            switch (keys)
            {
                case GamepadKeys.X:
                    return "x";
                case GamepadKeys.Y:
                    return "y";
                case GamepadKeys.A:
                    return "a";
                case GamepadKeys.B:
                    return "b";
                case GamepadKeys.LT:
                    return "lt";
                case GamepadKeys.RT:
                    return "rt";
                case GamepadKeys.LS:
                    return "ls";
                case GamepadKeys.RS:
                    return "rs";
                case GamepadKeys.DpadLeft:
                    return "left";
                case GamepadKeys.DpadRight:
                    return "right";
                case GamepadKeys.DpadUp:
                    return "up";
                case GamepadKeys.DpadDown:
                    return "down";
                case GamepadKeys.Start:
                    return "start";
                case GamepadKeys.Back:
                    return "back";
                default:
                    throw new ArgumentOutOfRangeException("keys", keys, null);
            }
        }

        /// <summary>
        /// Polls the first fourteen GamepadKeys values and raises events only on changes against
        /// the previous poll. A key going down raises GamepadKeyPressed, and Back additionally
        /// raises BackPressed; a key going up raises GamepadKeyReleased.
        /// </summary>
        public void UpdateGamepad(IGamepad gamepad)
        {
            // Created on first use with every key released, so a key already held at the first
            // poll fires a pressed event immediately.
            if (_keysState == null)
            {
                _keysState = new Dictionary<GamepadKeys, bool>();
                for (var i = 0; i < 14; i++)
                {
                    _keysState.Add((GamepadKeys)i, false);
                }
            }

            for (var i = 0; i < 14; i++)
            {
                var key = (GamepadKeys)i;
                var pressed = gamepad.IsKeyPressed(key);
                // Left stick past half deflection counts as the matching D-pad key: for example
                // LeftX = -0.7 holds DpadLeft down even if the pad button is not pressed, and it
                // releases once the stick returns inside ±0.5.
                if (key == GamepadKeys.DpadLeft && gamepad.GetAxis(GamepadAxis.LeftX) < -0.5f) { pressed = true; }
                if (key == GamepadKeys.DpadRight && gamepad.GetAxis(GamepadAxis.LeftX) > 0.5f) { pressed = true; }
                if (key == GamepadKeys.DpadDown && gamepad.GetAxis(GamepadAxis.LeftY) < -0.5f) { pressed = true; }
                if (key == GamepadKeys.DpadUp && gamepad.GetAxis(GamepadAxis.LeftY) > 0.5f) { pressed = true; }

                if (_keysState[key] != pressed)
                {
                    if (pressed)
                    {
                        if (key == GamepadKeys.Back)
                        {
                            if (BackPressed != null)
                                BackPressed.Rise(this);
                        }

                        if (GamepadKeyPressed != null)
                            GamepadKeyPressed.Rise(this, new Dictionary<string, object>
                                                        {
                                                            {"GamepadKey", GetKeyName(key)}
                                                        }, ScriptParametersMode.Id, false);
                    }
                    else
                    {
                        if (GamepadKeyReleased != null)
                            GamepadKeyReleased.Rise(this, new Dictionary<string, object>
                                                         {
                                                             {"GamepadKey", GetKeyName(key)}
                                                         }, ScriptParametersMode.Id, false);
                    }
                }

                // Stored after the comparison so the next poll compares against this frame's
                // combined button-or-stick state.
                _keysState[key] = pressed;
            }
        }

        /// <summary>
        /// Per-frame driver. The order below is deliberate: behaviors and scripts run before
        /// objects and physics, so the physics step sees their changes. Queued actions and awaiters
        /// run last, so continuations observe the already-updated frame. Nothing at all runs while
        /// the scene is paused, including queued actions and awaiter release.
        /// </summary>
        public override void Update(float time)
        {
            if (IsPaused) return;

            var gamepad = Platform.PlatformFacade.Gamepad;
            if (gamepad != null)
            {
                UpdateGamepad(gamepad);
            }
            // Scales the time before storing it, so LastUpdateTime and UpdateHandler subscribers
            // see scaled time.
            time *= _timeScale;
            _lastUpdateTime = time;
            _updateArgs.Time = time;

            // update behaviors
            InvokExecuteBehaviorsUpdate();

            // Raised every frame, before UpdateHandler subscribers and before script machines
            // advance, so scripts started by this event get their first steps inside AddScript and
            // more steps in the same frame.
            if (UpdateFrame != null)
            {
                UpdateFrame.Rise(this);
            }

            OnUpdate(_updateArgs);
            DoInvokeScripts();

            // Posted actions whose Update returns true are removed; stepping the index back after
            // RemoveAt keeps the element that slid into the freed slot from being skipped.
            for (var i = 0; i < _actions.Count; i++)
            {
                if (_actions[i].Update(time))
                {
                    _actions.RemoveAt(i);
                    i--;
                }
            }

            // Snapshots the registered update objects so objects can register or unregister during
            // their own Update without altering the dictionary mid-enumeration.
            _updateList.Clear();

            _updateObjectsCopy.Clear();
            foreach (var x in _updateObjects)
            {
                _updateObjectsCopy.Add(x.Value);
            }
            var updateObjectsCopy = _updateObjectsCopy;
            // In lazy-check mode, an object whose FrameId trails the scene's by more than one
            // frame is not updated this frame. It goes to the lazy queue instead, and BecameLazy
            // is raised only when it is first enqueued.
            if (Settings.Default.UseLazyCheck)
            {
                foreach (BasicObject o in updateObjectsCopy)
                {
                    var frameObject = o as IFrameId;
                    // Example: at scene FrameId 10, an object with FrameId 9 passes (10 is not
                    // less than 10) and is updated normally; one with FrameId 8 fails (9 < 10) and
                    // is deferred.
                    if (frameObject != null && frameObject.FrameId + 1 < FrameId)
                    {
                        if (_lazyUpdateQueue.Contains(o)) continue;
                        _lazyUpdateQueue.Enqueue(o);

                        if (o.BecameLazy != null)
                            o.BecameLazy(this, EventArgs.Empty);
                        continue;
                    }

                    _updateList.Add(o);
                }
            }
            else
            {
                foreach (BasicObject o in updateObjectsCopy)
                {
                    _updateList.Add(o);
                }
            }

            var updateList = _updateList;
            for (int i = 0; i < updateList.Count; i++)
            {
                var o = updateList[i];
                o.Update(time);
            }
            // Runs after the normal pass so deferred objects catch up a few at a time without
            // adding to the cost of the main update loop.
            LazyUpdateObjects(time);

            #region Update world

            // Physics runs only in play mode and only on the world from GetWorld, so the first
            // frame in play mode creates the world if needed.
            if (Package != null && Package.PlayMode)
            {
                var world = GetWorld();
                // Caps each physics step at 1/30 s, so a long frame of 0.1 s advances physics by
                // only about 0.033 s.
                world.Update(Math.Min(time, 0.033333335f));

                var count = 0;
                foreach (BranoniaBody item in world.DynamicBodies)
                {
                    count++;
                    var visual = item.UserData as VisualObject;
                    // Bodies without a VisualObject in UserData, or whose visual opts out of
                    // physics updates or renders statically, are stepped but never copied back
                    // onto a visual.
                    if (visual == null || visual.GetIgnorePhysixUpdate() || visual.StaticRendering)
                        continue;

                    var isTransformChanged = false;
                    // The physics angle is stored negated on the visual; fixed-rotation visuals
                    // keep their own rotation and only take the position.
                    if (!visual.FixedRotation)
                    {
                        isTransformChanged = !MathF.Equal(visual.Transform.Rotation, -item.Rotation, 0.00000001f);
                        visual.Transform.Rotation = -item.Rotation;
                    }

                    // Compares before overwriting, with a tiny tolerance, so RiseTransformChanged
                    // fires only when the body actually moved or turned; the visual's own z is
                    // kept.
                    isTransformChanged |=
                        !Vector.EqualXY(item.Position, visual.Transform.Position,
                                        0.00000001f);
                    visual.Transform.Position =
                        new Vector(item.Position.x, item.Position.y, visual.Transform.Position.z);

                    // Inactive sensors are skipped; active ones run after the visual has received
                    // this step's pose.
                    if (visual.Sensors != null)
                    {
                        foreach (var sx in visual.Sensors)
                        {
                            if (!sx.Value.Active)
                            {
                                continue;
                            }

                            sx.Value.ExecuteActive();
                        }
                    }

                    if (isTransformChanged)
                    {
                        visual.RiseTransformChanged();
                    }
                }
            }

            #endregion

            // Time for behavior updates is written here, after InvokExecuteBehaviorsUpdate has
            // already run this frame, so behaviors receive the time stored by the previous Update
            // call.
            _updateArs.Time = time;

            {
                // Drains the UI queue fully; AddUIAction itself enqueues onto the external queue,
                // so in this class the external drain further down is where UI actions actually
                // run.
                var uiActions = _uiActions;
                while (!uiActions.IsEmpty)
                {
                    var action = uiActions.Dequeue();
                    // ReSharper disable PossibleNullReferenceException
                    action.Action();
                    // ReSharper restore PossibleNullReferenceException
                }
            }

            // Count is re-read on every pass, so an action that adds another one-time action here
            // gets it run in the same pass before the list is cleared.
            for (var i = 0; i < _oneTimeActions.Count; i++)
            {
                var action = _oneTimeActions[i];
                action.Action();
            }
            _oneTimeActions.Clear();

            // Runs lazy one-time actions after the regular ones, two per frame unless
            // ForceUpdateLazy is set.
            LazyUpdateOneTimes();

            // Empties the external queue completely, including actions enqueued while it is being
            // drained.
            var queue = _externalActions;
            while (!queue.IsEmpty)
            {
                var action = queue.Dequeue();
                // ReSharper disable PossibleNullReferenceException
                action.Action();
                // ReSharper restore PossibleNullReferenceException
            }

            // Releasing awaiters last means code waiting on WaitForNextUpdate resumes only after a
            // full frame of behaviors, scripts, objects, physics and queued actions.
            foreach (var waiter in _nextUpdateAwaiters)
            {
                waiter.IsExecuting = false;
            }
            _nextUpdateAwaiters.Clear();
        }

        /// <summary>
        ///     Ждем Update
        /// </summary>
        private readonly List<ScriptCommandState> _nextUpdateAwaiters = new List<ScriptCommandState>();

        /// <summary>
        /// Returns a state that stays executing until the end of the next Update that is not
        /// skipped by a pause; ResetData does not release these awaiters.
        /// </summary>
        public ScriptCommandState WaitForNextUpdate()
        {
            var state = new ScriptCommandState { IsExecuting = true };
            _nextUpdateAwaiters.Add(state);
            return state;
        }

        public BehavioursUpdateMode BehavioursUpdateMode { get; set; }

        /// <summary>
        /// Runs every update behavior with the shared _updateArs, logging and swallowing each
        /// behavior's exception so one failure does not stop the rest. Two filters choose which
        /// behaviors run. In lazy-check mode, behaviors whose sender's FrameId trails by more than
        /// one frame are skipped. Otherwise, with BehavioursUpdateMode.Visible, only behaviors
        /// whose sender is a currently visible VisualObject run.
        /// </summary>
        public void InvokExecuteBehaviorsUpdate()
        {
            // Set by ExecuteUpdate; when false neither behaviors nor the zero-length physics
            // update below run.
            if (!_allowBwhaviorsUpdate)
                return;

            if (Settings.Default.UseLazyCheck)

                for (var i = 0; i < UpdateBehaviors.Count; i++)
                {
                    var behaviour = UpdateBehaviors[i] as IBehaviorSender;
                    if (behaviour != null)
                    {
                        var value = behaviour.SenderValue as IFrameId;
                        // Same staleness rule as the lazy object check in Update: scene FrameId 10
                        // skips a sender stamped 8 but not one stamped 9. Behaviors with no
                        // frame-stamped sender always run.
                        if (value != null && (value.FrameId + 1 < FrameId))
                            continue;
                    }

                    try
                    {
                        UpdateBehaviors[i].Update(_updateArs);
                    }
                    catch (Exception e)
                    {
                        Log.Instance.Exception(e);
                    }
                }
            else
            {
                for (var i = 0; i < UpdateBehaviors.Count; i++)
                {
                    // In Visible mode a behavior whose sender is missing or not a VisualObject is
                    // skipped as well, since the null-conditional comparison only passes for
                    // IsVisible == true.
                    if (BehavioursUpdateMode == BehavioursUpdateMode.Visible)
                    {
                        var behaviour = UpdateBehaviors[i] as IBehaviorSender;
                        if ((behaviour?.SenderValue as VisualObject)?.IsVisible != true)
                            continue;
                    }

                    try
                    {
                        UpdateBehaviors[i].Update(_updateArs);
                    }
                    catch (Exception e)
                    {
                        Log.Instance.Exception(e);
                    }
                }
            }

            // A zero-time world update in play mode after behaviors run, so changes behaviors made
            // to bodies are processed before the timed physics step later in Update.
            if (Package != null && Package.PlayMode)
            {
                var world = GetWorld();
                world.Update(0);
            }
        }

        /// <summary>
        ///     ждем окончания активного эвента движения
        /// </summary>
        private List<ScriptCommandState> _motionAwaiters = new List<ScriptCommandState>();

        /// <summary>
        /// Each awaiting caller gets its own state; all are released together by the next
        /// ExecuteMotionAwaiters call.
        /// </summary>
        public async Task WaitMotion()
        {
            var commandState = new ScriptCommandState { IsExecuting = true };
            _motionAwaiters.Add(commandState);
            await commandState;
        }

        /// <summary>
        /// Copies then clears the list before releasing, so awaiters registered while continuations
        /// run wait for the following call instead of being released now.
        /// </summary>
        public virtual void ExecuteMotionAwaiters()
        {
            var awaiters = _motionAwaiters.ToArray();
            _motionAwaiters.Clear();
            foreach (var awaiter in awaiters)
            {
                awaiter.IsExecuting = false;
            }
        }

        /// <summary>
        /// Arguments handed to update behaviors; separate from _updateArgs, and its Time is
        /// assigned late in Update.
        /// </summary>
        private readonly UpdateArgs _updateArs = new UpdateArgs();

        /// <summary>
        /// Delivers a pointer motion to at most one interactive control, unless controls are marked
        /// PassThrough. It builds scene-space motion data from the main and GUI cameras and
        /// collects render items under the pointer. Those items are sorted, then walked from the
        /// end of the sorted queue backwards, and each candidate is tested before receiving the
        /// motion.
        /// </summary>
        public void Motion(SceneMotionArgs e)
        {
            var camera = GetCamera(RenderQueues.MainRenderQueue, (int)e.ViewPortWidth, (int)e.ViewPortHeight);
            var guiCamera = GetCamera(RenderQueues.GuiRenderQueue, (int)e.ViewPortWidth, (int)e.ViewPortHeight);
            e.BuildMotion(camera, guiCamera, ViewPortWidth, ViewPortHeight);

            // Shared selection list; it is cleared at the end of this method so the next query
            // starts empty.
            var selectionBuffer = SimpleRenderList.ListForSelection;
            SelectImmediateRenderItems(e.GraphicsManager.GeometryTree, camera, e.Motion.PositionWindow, selectionBuffer);
            var selectionBufferQueue = selectionBuffer.GetInternalRenderQueue((int)RenderQueue);

            selectionBufferQueue.Order();
            var objQueue = selectionBufferQueue.GetInternalItems();

            var selectionFilter = e.GraphicsManager.GetDefaultFilter();
            selectionFilter.PrepareFilter(camera, e.Motion.PositionWindow);

            // Walking backwards means the last item in the ordered queue is tried first and
            // receives the motion ahead of the items before it.
            for (var i = objQueue.Count - 1; i >= 0; i--)
            {
                IRenderListItem item = objQueue[i].Item;

                var control = item as VisualControl;
                if (control == null)
                {
                    continue;
                }

                // Once some item has claimed input, only that same item may keep receiving motion;
                // every other control is skipped.
                if (e.InputCache.Handled != null && e.InputCache.Handled != item)
                    continue;

                if (!selectionFilter.FiltRenderListItem(item))
                {
                    continue;
                }

                if (!control.IsVisible || !control.IsInteractive) continue;

                // Final hit test in scene coordinates, after the cheaper filter and visibility
                // checks.
                if (!control.GetBounds().ContainsXY(e.Motion.PositionScene))
                    continue;
                control.Motion(e);
                // A PassThrough control that did not claim the input lets the search continue to
                // the next item; otherwise the first control reached stops the search.
                if (e.InputCache.Handled == null && control.PassThrough)
                    continue;
                break;
            }
            selectionBuffer.Clear();
        }

        /// <summary>
        /// Builds a small world-space box around the window position and queries the geometry tree
        /// for non-static items inside it. The picker transform from the viewport and position is
        /// combined with the camera, inverted, and used to map the four corners of the -1..1
        /// square, taken at the camera origin's depth, into world space.
        /// </summary>
        public void SelectImmediateRenderItems(IGeometryTree geometryTree, CameraBase camera, Vector position, IRenderList resultList)
        {
            var trackItemWsTransform = camera.Transform * Picker.CreateBoundsTransform(camera.ViewPortWidth, camera.ViewPortHeight, position);
            var trackItemWsInverse = trackItemWsTransform.Inverse();

            // The camera origin's depth is used as the z of all four corners, so the box lies in
            // the plane through the camera origin.
            var wsOrigin = Vector.Empty * camera.Transform;

            var trackItemBounds = new Mathematics.Geometry.Bounds();
            trackItemBounds.Test(new[]
                                     {
                                        new Vector(-1,-1, wsOrigin.z) * trackItemWsInverse,
                                        new Vector(-1,1, wsOrigin.z) * trackItemWsInverse,
                                        new Vector(1,1, wsOrigin.z) * trackItemWsInverse,
                                        new Vector(1,-1, wsOrigin.z) * trackItemWsInverse,
                                     });
            // Only non-static items are collected, so static geometry never reaches Motion's hit
            // testing.
            geometryTree.QueryNonStatic(trackItemBounds, resultList, null);
        }

        #region Actions

        /// <summary>
        /// Queues an action for the end of the next unpaused Update, after one-time and lazy
        /// actions have run.
        /// </summary>
        public void AddExternalAction(IOneTimeAction action)
        {
            _externalActions.Enqueue(action);
        }

        /// <summary>
        /// Enqueues into the same queue as AddExternalAction, so UI actions run at the end of
        /// Update together with external ones, in arrival order.
        /// </summary>
        public void AddUIAction(IOneTimeAction action)
        {
            _externalActions.Enqueue(action);
        }

        private readonly ThreadSafeQueue65536<IOneTimeAction> _externalActions = new ThreadSafeQueue65536<IOneTimeAction>();
        private readonly ThreadSafeQueue256<IOneTimeAction> _uiActions = new ThreadSafeQueue256<IOneTimeAction>();

        #endregion

        [BranoniaBrowsable(false)]
        public Bounds BlockMotions
        {
            get { return _blockMotionsBounds; }
        }

        private Bounds _blockMotionsBounds;

        public void SetBlockMotions(Bounds value)
        {
            _blockMotionsBounds = value;
        }

        /// <summary>
        /// Updates deferred objects from the front of the lazy queue. Normally it takes Min(2,
        /// count - 1) + 1 objects: none when the queue is empty (the loop starts at -1), one when
        /// it holds one, two when it holds two, and three once it holds three or more. With
        /// ForceUpdateLazy set, it updates every queued object.
        /// </summary>
        public void LazyUpdateObjects(float time)
        {
            if (_forceUpdateLazy)
            {
                var iterationCount1 = _lazyUpdateQueue.Count - 1;

                for (var j = iterationCount1; j >= 0; j--)
                {
                    var o = _lazyUpdateQueue.Dequeue();
                    o.Update(time);
                }

                return;
            }

            var iterationCount = Math.Min(2, _lazyUpdateQueue.Count - 1);

            for (var j = iterationCount; j >= 0; j--)
            {
                var o = _lazyUpdateQueue.Dequeue();
                o.Update(time);
            }
        }

        #region LazyQueue

        private readonly List<BasicObject> _updateList = new List<BasicObject>();
        private readonly List<IOneTimeAction> _oneTimeActions = new List<IOneTimeAction>();
        private readonly List<IOneTimeAction> _oneTimeLazyActions = new List<IOneTimeAction>();

        /// <summary>
        /// Runs lazy one-time actions from the front of the list, removing each after it runs.
        /// Normally it runs at most two per frame, so five queued actions finish over three frames;
        /// with ForceUpdateLazy set, it runs all of them and clears the list.
        /// </summary>
        public void LazyUpdateOneTimes()
        {
            if (_forceUpdateLazy)
            {
                for (var j = 0; j < _oneTimeLazyActions.Count; j++)
                {
                    var a = _oneTimeLazyActions[j];
                    a.Action();
                }
                _oneTimeLazyActions.Clear();
                return;
            }
            for (var j = Math.Min(2, _oneTimeLazyActions.Count); j > 0 && _oneTimeLazyActions.Count > 0; j--)
            {
                var a = _oneTimeLazyActions[0];
                a.Action();
                _oneTimeLazyActions.RemoveAt(0);
            }
        }

        #endregion

        /// <summary>
        ///     Создание физического мира
        /// </summary>
        /// <returns></returns>
        public BranoniaWorld CreateWorld()
        {
            return new BranoniaWorld(new Vector2(0, OverrideGravity ? Gravity : -_gravity), WorldScale, 1);
        }

        /// <summary>
        /// Creates the world on first use and keeps it until ResetData or ClearAction nulls it,
        /// after which the next call builds a new world and earlier bodies, including the static
        /// body, belong to the discarded one.
        /// </summary>
        public BranoniaWorld GetWorld()
        {
            return World ?? (World = CreateWorld());
        }

        /// <summary>
        /// Full runtime teardown between plays: terminates this scene's scripts, clears services,
        /// render targets, caches, behaviors, queues and tags, and drops the world and camera
        /// target. It trims list capacity to release memory. Layers, variables and the saved state
        /// snapshot are left in place.
        /// </summary>
        public virtual void ResetData()
        {
            ScriptsInvoker.Default.TerminateSceneScripts(this);
            Services.Clear();
            _renderTargets.Clear();
            RenriNex.Objects.Models.ScriptFunctions.Entity.TalkCopmonent = null;
            RenriNex.Objects.Models.ScriptGraphFunctions.Entity.TalkCopmonent = null;

            World = null;
            Camera.WatchAfter = null;
            _updateList.Clear();
            _oneTimeActions.Clear();
            _updateObjects.Clear();
            _updateObjectsCopy.Clear();
            _lazyUpdateQueue.Clear();
            _oneTimeLazyActions.Clear();
            UpdateBehaviors.Clear();
            GesturesBehaviors.Clear();
            MotionBehaviors.Clear();
            AfterMotionBehaviors.Clear();
            BehaviorEventsManager.Clear();
            _objectsCache = null;
            _objectsPathCache = null;
            _selectedLayer = null;
            // Calls GetEventBus, which returns null in this class, so this relies on derived
            // scenes overriding it.
            GetEventBus().Clear();
            _execuringMachinesList.Clear();
            _execuringMachines.Clear();
            _tags.Clear();
            UpdateHandler = null;
            _updateObjectsCopy.TrimExcess();
            _updateList.TrimExcess();
            _oneTimeActions.TrimExcess();
            _lazyUpdateQueue.TrimExcess();
            _oneTimeLazyActions.TrimExcess();
            UpdateBehaviors.TrimExcess();
            GesturesBehaviors.TrimExcess();
            MotionBehaviors.TrimExcess();
            AfterMotionBehaviors.TrimExcess();
            _execuringMachinesList.TrimExcess();

            // Drains the thread-safe queues one item at a time, discarding the actions without
            // running them.
            while (!_externalActions.IsEmpty)
            {
                _externalActions.Dequeue();
            }

            while (!_uiActions.IsEmpty)
            {
                _uiActions.Dequeue();
            }
        }

        /// <summary>
        /// Lighter reset than ResetData: drops the world, update objects, lazy and one-time queues
        /// and behaviors, but leaves scripts, caches, services and external queues alone.
        /// </summary>
        public void ClearAction()
        {
            World = null;
            _oneTimeActions.Clear();
            _updateObjects.Clear();
            _lazyUpdateQueue.Clear();
            _oneTimeLazyActions.Clear();
            UpdateBehaviors.Clear();
            GesturesBehaviors.Clear();
            MotionBehaviors.Clear();
            AfterMotionBehaviors.Clear();
            BehaviorEventsManager.Clear();
        }

        /// <summary>
        /// Removes the action only if present, so removing an action that already ran or was never
        /// added has no effect.
        /// </summary>
        public void RemoveOneTimeActions(IOneTimeAction a)
        {
            if (_oneTimeActions.Contains(a))
            {
                _oneTimeActions.Remove(a);
            }
        }

        public void RemoveOneTimeLazyActions(IOneTimeAction a)
        {
            if (_oneTimeLazyActions.Contains(a))
            {
                _oneTimeLazyActions.Remove(a);
            }
        }

        /// <summary>
        /// Duplicates are ignored, so the same action instance is queued at most once until it
        /// runs.
        /// </summary>
        public void AddOneTimeLazyAction(IOneTimeAction a)
        {
            if (!_oneTimeLazyActions.Contains(a))
                _oneTimeLazyActions.Add(a);
        }

        public void AddOneTimeAction(IOneTimeAction a)
        {
            if (!_oneTimeActions.Contains(a))
                _oneTimeActions.Add(a);
        }

        [BranoniaBrowsable(false)]
        public bool IsLocked
        {
            get { return Locked; }
        }

        /// <summary>
        /// Outside play mode the editor's Visible flag decides; in play mode a scene with a package
        /// always counts as visible, and a scene without one never does.
        /// </summary>
        [BranoniaBrowsable(false)]
        public virtual bool IsVisible
        {
            get
            {
                if (Package == null) return false;
                if (Package.PlayMode) return true;
                return Visible;
            }
        }

        #region Layers

        /// <summary>
        /// Running scripts are kept twice: the list gives a stable iteration order for
        /// InvokeScripts and the dictionary finds a machine by key. AddScript and RemoveScript
        /// change both together, and the clearing methods must empty both as well.
        /// </summary>
        private readonly List<ScriptMachineContainer> _execuringMachinesList = new List<ScriptMachineContainer>();
        private readonly Dictionary<string, ScriptMachineContainer> _execuringMachines = new Dictionary<string, ScriptMachineContainer>();

        private readonly List<VisualControl> _controlsList = new List<VisualControl>();
        public List<Layer> Layers = new List<Layer>();

        /// <summary>
        /// Resolves a slash-separated path through nested layers; backslashes are accepted and
        /// converted first. For example "ui/menu/buttons" finds root layer "ui", its child "menu",
        /// then that layer's child "buttons". The first layer with a matching name wins at each
        /// level, and any missing segment returns null.
        /// </summary>
        public Layer FindLayerByPath(string path)
        {
            if (string.IsNullOrEmpty(path)) return null;
            path = path.Replace('\\', '/');
            var split = path.Split('/');
            if (split.Length == 0) return null;

            var logic = Layers.FirstOrDefault(l => l.Name == split[0]);

            for (int i = 1; i < split.Length; i++)
            {
                if (logic == null)
                {
                    return null;
                }

                logic = logic.Layers.FirstOrDefault(l => l.Name == split[i]);
            }

            return logic;
        }

        /// <summary>
        /// Same walk as FindLayerByPath, but creates each missing layer along the way, so "a/b/c"
        /// on an empty scene builds all three. Unlike AddLayer it raises no add events. layerInit
        /// runs only when the final layer is newly created, before it is attached to its parent,
        /// and never on an existing one.
        /// </summary>
        public Layer CreateLayerByPath(string path, Action<Layer> layerInit = null)
        {
            if (string.IsNullOrEmpty(path)) return null;
            path = path.Replace('\\', '/');
            var split = path.Split('/');
            if (split.Length == 0) return null;

            var logic = Layers.FirstOrDefault(l => l.Name == split[0]);
            if (logic == null)
            {
                logic = new Layer(this, split[0]);
                if (split.Length == 1 && layerInit != null)
                {
                    layerInit(logic);
                }
                Layers.Add(logic);
            }

            for (int i = 1; i < split.Length; i++)
            {
                var child = logic.Layers.FirstOrDefault(l => l.Name == split[i]);
                if (child == null)
                {
                    child = new Layer(this, logic, split[i]);
                    if (i == split.Length - 1 && layerInit != null)
                    {
                        layerInit(child);
                    }
                    logic.Layers.Add(child);
                }

                logic = child;
            }

            return logic;
        }

        /// <summary>
        /// Collects matching layers from every root layer and its nested layers, in the order each
        /// Layer.FillLayersList produces them.
        /// </summary>
        public Layer[] FindLayers(Func<Layer, bool> filter)
        {
            var layers = new List<Layer>();
            FillLayersList(filter, layers);
            return layers.ToArray();
        }

        public void FillLayersList(Func<Layer, bool> filter, List<Layer> result)
        {
            foreach (var layer in Layers)
            {
                layer.FillLayersList(filter, result);
            }
        }

        /// <summary>
        /// Adds a root layer without raising package events or selecting it, unlike AddLayer.
        /// </summary>
        public Layer AddLayerSilent(string layerName)
        {
            var layer = new Layer(this, layerName);
            Layers.Add(layer);
            return layer;
        }

        /// <summary>
        /// Adds a root layer wrapped in the package's before and after add events, and makes it the
        /// selected layer when none is selected; handlers of the first event see the layer before
        /// it is in Layers.
        /// </summary>
        public Layer AddLayer(string layerName)
        {
            var layer = new Layer(this, layerName);
            if (SelectedLayer == null)
            {
                SelectedLayer = layer;
            }

            OwnerPackage.RiseEvents(this, layer, OwnerPackage.Delegate.Layer.Add,
                                    OwnerPackage.Delegate.Layer.AddOrRemove);
            Layers.Add(layer);
            OwnerPackage.RiseEvents(this, layer, OwnerPackage.Delegate.Layer.Added,
                                    OwnerPackage.Delegate.Layer.AddedOrRemoved);
            return layer;
        }

        /// <summary>
        /// Inserts at the root level right after position and re-parents the layer to this scene.
        /// If position is not a root layer, IndexOf gives -1 and the new layer goes to index 0, at
        /// the front.
        /// </summary>
        public void InsertAfter(Layer position, Layer value)
        {
            OwnerPackage.RiseEvents(this, value, OwnerPackage.Delegate.Layer.Add, OwnerPackage.Delegate.Layer.AddOrRemove);
            value.Scene = this;
            value.Parent = null;
            Layers.Insert(Layers.IndexOf(position) + 1, value);
            OwnerPackage.RiseEvents(this, value, OwnerPackage.Delegate.Layer.Added,
                                    OwnerPackage.Delegate.Layer.AddedOrRemoved);
            RiseChildsChanged();
        }

        /// <summary>
        /// If position is not found the index is forced to 0, so the layer goes to the front,
        /// matching InsertAfter's fallback.
        /// </summary>
        public void InsertBefore(Layer position, Layer value)
        {
            OwnerPackage.RiseEvents(this, value, OwnerPackage.Delegate.Layer.Add, OwnerPackage.Delegate.Layer.AddOrRemove);
            var index = Layers.IndexOf(position);
            if (index < 0)
            {
                index = 0;
            }
            value.Scene = this;
            value.Parent = null;
            Layers.Insert(index, value);
            OwnerPackage.RiseEvents(this, value, OwnerPackage.Delegate.Layer.Added,
                                    OwnerPackage.Delegate.Layer.AddedOrRemoved);
            RiseChildsChanged();
        }

        /// <summary>
        /// Forwards to every root layer, each of which handles its own subtree.
        /// </summary>
        public void RiseChildsChanged()
        {
            foreach (Layer layer in Layers)
            {
                layer.RiseChildsChanged();
            }
        }

        /// <summary>
        /// The selected layer is not cleared here; the SelectedLayer getter notices it is gone and
        /// picks a replacement on next access.
        /// </summary>
        public void RemoveLayer(Layer layer)
        {
            OwnerPackage.RiseEvents(this, layer, OwnerPackage.Delegate.Layer.Remove,
                                    OwnerPackage.Delegate.Layer.AddOrRemove);
            Layers.Remove(layer);
            OwnerPackage.RiseEvents(this, layer, OwnerPackage.Delegate.Layer.Removed,
                                    OwnerPackage.Delegate.Layer.AddedOrRemoved);
        }

        public int IndexOf(Layer value)
        {
            return Layers.IndexOf(value);
        }

        /// <summary>
        /// Iterates a copy of the root list, so the action may add or remove root layers safely.
        /// </summary>
        public virtual void ForeachLayer(Action<Layer> action)
        {
            foreach (var layer in Layers.ToArray())
            {
                layer.ForeachLayer(action);
            }
        }

        public void ForeachLayer<TArgs>(Action<Layer, TArgs> action, TArgs args)
        {
            foreach (var layer in Layers.ToArray())
            {
                layer.ForeachLayer(action, args);
            }
        }

        #endregion

        #region Foreach

        /// <summary>
        /// Gathers every VisualObject reached by Foreach, in its order of visiting.
        /// </summary>
        public List<VisualObject> GetAllObjects()
        {
            var result = new List<VisualObject>();
            Foreach(bo =>
                        {
                            var visual = bo as VisualObject;
                            if (visual != null)
                            {
                                result.Add(visual);
                            }
                        });
            return result;
        }

        /// <summary>
        /// Collects every Light, including the camera if it is one, by walking the camera and then
        /// all layers.
        /// </summary>
        public List<Light> GetLights()
        {
            var lights = new List<Light>();
            ForeachVisualObject(LightsFilter, lights, false);
            return lights;
        }

        private void LightsFilter(VisualObject o, List<Light> lights)
        {
            var light = o as Light;
            if (light != null)
            {
                lights.Add(light);
            }
        }

        /// <summary>
        /// Visits the camera before any layer object, then each root layer from a snapshot of the
        /// list.
        /// </summary>
        public virtual void ForeachVisualObject(Action<VisualObject> action, bool subscenes = true)
        {
            action(Camera);
            foreach (var layer in Layers.ToArray())
            {
                layer.ForeachVisualObject(action);
            }
        }

        public virtual void ForeachVisualObject<T>(Action<VisualObject, T> action, T args, bool subscenes = true)
        {
            action(Camera, args);
            foreach (var layer in Layers.ToArray())
            {
                layer.ForeachVisualObject(action, args);
            }
        }

        /// <summary>
        /// Awaits each action before starting the next, so visits are strictly sequential in the
        /// same order as ForeachVisualObject.
        /// </summary>
        public virtual async Task ForeachVisualObjectAsync(Func<VisualObject, Task> action)
        {
            await action(Camera);
            foreach (var layer in Layers.ToArray())
            {
                await layer.ForeachVisualObjectAsync(action);
            }
        }

        /// <summary>
        /// Visits the scene itself, then its components, then each layer with the given mode.
        /// Layers is enumerated directly, not copied, so the action must not add or remove root
        /// layers.
        /// </summary>
        public void Foreach(Action<BasicObject> action, ForeachMode mode = ForeachMode.None)
        {
            action(this);
            foreach (var component in Components)
            {
                action(component);
            }
            foreach (var layer in Layers)
            {
                layer.Foreach(action, mode);
            }
        }

        public override IEnumerable<Resource> GetResources()
        {
            return base.GetResources();
        }

        #endregion

        #region LocalState

        /// <summary>
        /// Returns the scene to the state captured by SaveLocalState. It first clears caches,
        /// scripts, update objects and variables with the package delegate disabled, then copies
        /// the snapshot's members back over this instance. OwnerPackage is saved and restored
        /// around the copy, so the package link survives even though the snapshot was taken with it
        /// null.
        /// </summary>
        public override void Reset(bool lite = false)
        {
            BehaviorEventsManager.Clear();
            Services.Clear();
            _objectsCache = null;
            _objectsPathCache = null;
            Package.DisableDelegate();
            _execuringMachinesList.Clear();
            _execuringMachines.Clear();
            _updateObjects.Clear();
            Variables.Clear();
            var package = OwnerPackage;
            if (_stateClone != null)
            {
                new CloneArgs().CloneMemebrs(_stateClone, this);
            }
            OwnerPackage = package;
            Package.EnableDelegate();
        }

        /// <summary>
        /// Captures a snapshot only the first time; later calls keep the original. OwnerPackage is
        /// nulled during the clone so the package graph is not copied into the snapshot, then
        /// restored.
        /// </summary>
        public override void SaveLocalState(bool lite = false)
        {
            if (_stateClone != null)
            {
                return;
            }

            var package = OwnerPackage;
            OwnerPackage = null;
            _stateClone = new CloneArgs().CloneRef<BasicScene>(this);
            OwnerPackage = package;
        }

        #endregion

        #region Controls

        /// <summary>
        /// Returns a new list on each read, so later script starts or stops do not change a list
        /// already obtained.
        /// </summary>
        [BranoniaBrowsable(false)]
        public List<ScriptMachine> ScriptMachines
        {
            get
            {
                return new List<ScriptMachine>(_execuringMachines.Values.Select(m => m.Machine));
            }
        }

        /// <summary>
        /// Duplicates are ignored, so a control appears at most once in Controls.
        /// </summary>
        public void AddControl(VisualControl control)
        {
            if (!_controlsList.Contains(control))
                _controlsList.Add(control);
        }

        public void RemoveControl(VisualControl control)
        {
            _controlsList.Remove(control);
        }

        #endregion

        #region Scripts

        /// <summary>
        /// When true, every AddScript call gets a fresh key and starts its own machine, even for
        /// the same event and sender.
        /// </summary>
        [BranoniaDescription("AllowMultimpleScriptsInstances description")]
        [BranoniaCategory("Global information")]
        [BranoniaBrowsable(true)]
        [BranoniaDisplayName("AllowMultimpleScriptsInstances")]
        public bool AllowMultimpleScriptsInstances { get; set; }

        /// <summary>
        /// Starts a script machine for an event and returns its execution state. It returns the
        /// shared Empty state when the event or its name is null, when the machine has neither a
        /// graph schema nor commands, or when the very first step already finishes. The first step
        /// runs immediately inside this call, so short scripts complete without ever being
        /// registered.
        /// </summary>
        public ScriptCommandState AddScript(ScriptMachine machine, Event eventValue, BasicObject sender, object receiver,
                                            EventContext eventContext, ScriptParametersMode mode,
                                            bool allowMultimpleScriptsInstances)
        {
            if (eventValue == null)
            {
                return ScriptCommandState.Empty;
            }

            if (eventValue.Name == null)
                return ScriptCommandState.Empty;

            // Key choice: with multiple instances allowed, a new Guid makes every call unique.
            // Otherwise event Id plus sender Id is concatenated, so an event with Id "e1" from
            // sender "s7" gives "e1s7", and a repeat while that script is running returns the
            // running script's state instead of starting a second one.
            var key = (AllowMultimpleScriptsInstances || allowMultimpleScriptsInstances)
                ? Guid.NewGuid().ToString()
                : eventValue.Id + sender.Id;

            if (machine.GraphSchema == null && machine.Commands.Childs.Count == 0)
            {
                return ScriptCommandState.Empty;
            }

            if (!_execuringMachines.ContainsKey(key))
            {
                var container = new ScriptMachineContainer
                    {
                        Key = key,
                        Machine = machine,
                        State = new ScriptCommandState { IsExecuting = true },
                        EventContext = eventContext,
                        Event = eventValue,
                        Sender = sender,
                        Receiver = receiver,
                        Context = new ScriptContext(machine, null, Name, eventValue.Name, sender, receiver)
                            {
                                ParametersMode = mode
                            }
                    };
                // Event parameters are shared with the script context, so the script reads the
                // values given when the event was raised.
                if (container.EventContext != null)
                    container.Context.Parameters = container.EventContext.Parameters;

                // Only a machine that still has work after its first step is registered;
                // InvokeScripts then continues it each Update.
                if (machine.DoStep(Package.Script, container.Context))
                {
                    _execuringMachines.Add(key, container);
                    _execuringMachinesList.Add(container);
                }
                else
                {
                    return ScriptCommandState.Empty;
                }
            }

            // Also reached when the key was already running, in which case the caller receives the
            // existing script's state.
            return _execuringMachines[key].State;
        }

        /// <summary>
        /// Looks the container up by key and removes the stored instance from both collections; a
        /// key that is not registered is ignored.
        /// </summary>
        public void RemoveScript(ScriptMachineContainer container)
        {
            if (!_execuringMachines.ContainsKey(container.Key))
                return;

            _execuringMachinesList.Remove(_execuringMachines[container.Key]);
            _execuringMachines.Remove(container.Key);
        }

        #endregion

        #region Highlight

        #region Actions

        public virtual void SetAsCurrent()
        {
            OwnerPackage.CurrentScene = this;
        }

        #endregion

        #endregion

        #region Camera

        [BranoniaDisplayName("FogStart")]
        [BranoniaBrowsable(true)]
        [BranoniaCategory("Fog")]
        [BranoniaDescription("FogStart description")]
        public float FogStart { get; set; }

        [BranoniaCategory("Fog")]
        [BranoniaDisplayName("FogDensity")]
        [BranoniaDescription("FogDensity description")]
        [BranoniaBrowsable(true)]
        public float FogDensity { get; set; }

        [BranoniaDisplayName("FogScale")]
        [BranoniaDescription("FogScale description")]
        [BranoniaCategory("Fog")]
        [BranoniaBrowsable(true)]
        public float FogScale { get; set; }

        [BranoniaCategory("Fog")]
        [BranoniaDescription("EnableFog description")]
        [BranoniaDisplayName("EnableFog")]
        [BranoniaBrowsable(true)]
        public bool EnableFog { get; set; }

        #endregion

        #region Запуск скриптов

        public override string ToString()
        {
            return Name;
        }

        #endregion

        #region LightsSource

        /// <summary>
        /// Called by UpdateLight with a reused argument object, so handlers should copy what they
        /// need instead of keeping the arguments.
        /// </summary>
        [BranoniaBrowsable(false)]
        public EventHandler<PointLightChangedArgs> LightChanged { get; set; }

        /// <summary>
        /// Does nothing without subscribers; otherwise fills the shared arguments with the light's
        /// point-light data and the package play mode and raises LightChanged once.
        /// </summary>
        public void UpdateLight(Light light)
        {
            if (LightChanged == null)
                return;

            _pointLightChangedArgs.Light = light.GetPointLight();
            _pointLightChangedArgs.PlayMode = Package.PlayMode;
            LightChanged(this, _pointLightChangedArgs);
        }

        private readonly PointLightChangedArgs _pointLightChangedArgs = new PointLightChangedArgs();

        #endregion

        #region IAwaiteContext

        /// <summary>
        /// Awaiter continuations are scheduled as one-time actions, so they resume during the next
        /// unpaused Update, after physics and UI actions.
        /// </summary>
        public void PushAction(Action continuation)
        {
            AddOneTimeAction(new OneTimeAction() { ActionValue = continuation });
        }

        #endregion

        #region Events

        [BranoniaDescription("UpdateFrame description")]
        [BranoniaCategory("Events")]
        [BranoniaDisplayName("UpdateFrame")]
        [BranoniaBrowsable(true)]
        [BranoniaUrl]
        public Event UpdateFrame { get; set; }

        #endregion

        #region Variables

        /// <summary>
        /// Returns null here; callers such as ResetData, Nodes, Add and Remove rely on derived
        /// scenes overriding it.
        /// </summary>
        public virtual EventBus GetEventBus()
        {
            return null;
        }

        public virtual void SetEventBus(EventBus eventBus)
        {
        }

        public string GetSceneEventsSchema()
        {
            return NativeScript.GetScriptsUrlSchema(this);
        }

        #endregion

        #region UpdateBehaviour

        /// <summary>
        /// No duplicate check: adding the same behavior twice makes it update twice per frame.
        /// </summary>
        public void AddUpdateBehaviors(IUpdateBehavior behavior)
        {
            UpdateBehaviors.Add(behavior);
        }

        /// <summary>
        /// An object implementing several behavior interfaces is removed from each matching list;
        /// for an interface it does not implement, the cast gives null and that list is left
        /// unchanged.
        /// </summary>
        public void RemoveBehavior(object behavior)
        {
            var updateBehavior = behavior as IUpdateBehavior;
            var gesturesBehavior = behavior as IGesturesBehavior;
            var motionBehavior = behavior as IMotionBehavior;
            var motionAfterBehavior = behavior as IAfterMotionBehavior;
            UpdateBehaviors.Remove(updateBehavior);
            GesturesBehaviors.Remove(gesturesBehavior);
            MotionBehaviors.Remove(motionBehavior);
            AfterMotionBehaviors.Remove(motionAfterBehavior);
        }

        #endregion

        #region UpdateActions

        /// <summary>
        /// Drops all per-frame update registrations but leaves the lazy queue, so already deferred
        /// objects still get their catch-up update.
        /// </summary>
        public void ClearUpdates()
        {
            _updateObjects.Clear();
        }

        #endregion

        #region ICloneable Members

        /// <summary>
        /// Clears OwnerPackage during the base clone so the package is not copied, then gives both
        /// the original and the clone the same original package.
        /// </summary>
        public override BasicObject Clone()
        {
            var old = OwnerPackage;
            OwnerPackage = null;
            var result = base.Clone() as BasicScene;
            OwnerPackage = old;
            if (result == null) return null;
            result.OwnerPackage = old;
            return result;
        }

        #endregion

        #region Actions

        private readonly List<PostAction> _actions = new List<PostAction>();

        /// <summary>
        /// Each posted action is ticked with scaled frame time early in Update and dropped as soon
        /// as its Update reports true.
        /// </summary>
        public void Post(Action action, float delay)
        {
            _actions.Add(new PostAction(action, delay));
        }

        #endregion

        #region Helpers

        /// <summary>
        /// Checks uniqueness against every visual in the scene plus names the caller is about to
        /// create but has not added yet.
        /// </summary>
        public string GenerateObjectName(string baseName, IEnumerable<INamed> created = null)
        {
            var mayExists = GetAllObjects().Select(n => n as INamed).ToList();
            if (created != null) mayExists.AddRange(created);

            return NameGenerator.GenerateName(baseName, mayExists);
        }

        #endregion

        #region Variables

        private List<SceneVariable> _variablesList = new List<SceneVariable>();

        [BranoniaDescription("VariablesList description")]
        [BranoniaCategory("Variables")]
        [BranoniaDisplayName("VariablesList")]
        [BranoniaBrowsable(true)]
        public List<SceneVariable> VariablesList
        {
            get
            {
                return _variablesList;
            }
            set { _variablesList = value; }
        }

        private readonly Dictionary<string, SceneVariable> _variables = new Dictionary<string, SceneVariable>();

        [BranoniaBrowsable(false)]
        public Dictionary<string, SceneVariable> Variables { get { return _variables; } }

        /// <summary>
        /// Rebuilds the lookup dictionary from VariablesList and sets each variable's value to
        /// null; if two entries share a name, the first one is kept in the dictionary.
        /// </summary>
        public void ResetVariables()
        {
            Variables.Clear();
            foreach (var item in VariablesList)
            {
                item.Value = null;
                if (!Variables.ContainsKey(item.Name))
                {
                    Variables.Add(item.Name, item);
                }
            }
        }

        #endregion

        #region Render static physix

        /// <summary>
        /// Draws the static physics data of one object when it supplies any: polygon fixtures as
        /// closed polylines in one colour, edge fixtures as a single segment in another. Fixtures
        /// with no points are skipped.
        /// </summary>
        public void RenderStaticPhysix(BasicObject bo, Canvas canvas)
        {
            var bodyContainer = bo as IStaticDataContainer;
            var container = bodyContainer?.GetStaticRenderData();

            if (container != null)
            {
                if (container.PolygonFixtures != null)
                {
                    foreach (var fixture in container.PolygonFixtures)
                    {
                        if (fixture?.Points == null) continue;
                        canvas.DrawPolyline(Color.White, fixture.Points, true);
                    }
                }

                if (container.EdgeFixtures != null)
                {
                    foreach (var fixture in container.EdgeFixtures)
                    {
                        if (fixture?.Points == null) continue;
                        // Draws the segment from the second to the third point, so every edge
                        // fixture here needs at least three points.
                        canvas.DrawEdges(Color.Red, new[] { fixture.Points[1], fixture.Points[2] });
                    }
                }
            }
        }

        /// <summary>
        /// Applies the per-object drawing to everything Foreach visits: the scene, its components
        /// and all layers.
        /// </summary>
        public void RenderStaticPhysix(Canvas canvas)
        {
            Foreach(bo => RenderStaticPhysix(bo, canvas));
        }

        public void RenderStaticPhysix(Canvas canvas, IEnumerable<BasicObject> objs)
        {
            foreach (var item in objs)
            {
                RenderStaticPhysix(item, canvas);
            }
        }

        /// <summary>
        /// Draws every fixture of every body in the world, transformed by the body's negated
        /// rotation followed by its position, matching how Update maps body rotation onto visuals.
        /// Sensors use one colour; other fixtures get a colour by collision group, one each for
        /// G01, G02 and G03 and a default for the rest.
        /// </summary>
        public static void RenderPhysics(BranoniaWorld world, Canvas canvas)
        {
            foreach (var body in world.Bodies)
            {
                Matrix trans = Matrix.CreateRotationZ(-body.Rotation) *
                               Matrix.CreateTranslate(body.Position);

                var renderer = new PhysicsRenderer(canvas, trans);

                if (!body.Body.IsStatic)
                {
                    trans = Matrix.CreateRotationZ(-body.Rotation) *
                            Matrix.CreateTranslate(body.Position);
                }

                foreach (var fixture in body.Fixtures)
                {
                    if (fixture.IsSensor)
                    {
                        renderer.Color = new Color(255, 255, 0, 255);
                    }
                    else
                    {
                        renderer.Color = new Color(255, 0, 255, 255);

                        if (fixture.CollisionGroup == BranoniaCollisionGroup.G01)
                        {
                            renderer.Color = new Color(255, 0, 0, 255);
                        }
                        else if (fixture.CollisionGroup == BranoniaCollisionGroup.G02)
                        {
                            renderer.Color = new Color(0, 255, 0, 255);
                        }
                        else if (fixture.CollisionGroup == BranoniaCollisionGroup.G03)
                        {
                            renderer.Color = new Color(0, 0, 255, 255);
                        }
                        else
                        {
                            renderer.Color = new Color(255, 255, 255, 255);
                        }
                    }

                    fixture.Shape.Render(renderer);
                }
            }
        }

        /// <summary>
        /// Draws collider bounds only for interactive visuals and Geometry objects; visuals without
        /// a collider are skipped.
        /// </summary>
        public void RenderColliders(Canvas canvas)
        {
            Foreach(o =>
                        {
                            var visual = o as VisualObject;
                            if (visual == null) return;

                            var bounds = visual.GetColliderInternal();

                            if (bounds == null) return;

                            if (visual.IsInteractive || visual is Geometry)
                            {
                                bounds.Render(canvas);
                            }
                        });
        }

        /// <summary>
        /// Adapter that lets a fixture shape render itself onto the canvas: each polyline is
        /// transformed by the body matrix given at construction and drawn in the current Color,
        /// which RenderPhysics changes per fixture.
        /// </summary>
        private class PhysicsRenderer : IShapeRenderer
        {
            private readonly Canvas _canvas;
            private Matrix _transform;
            public Color Color;

            public PhysicsRenderer(Canvas canvas, Matrix transform)
            {
                _canvas = canvas;
                _transform = transform;
            }

            public void DrawPolyline(Vector[] points, bool closed)
            {
                _canvas.DrawPolyline(Color, _transform.TransformVectors(points), closed);
            }
        }

        #endregion

        #region запуск эвентов

        /// <summary>
        /// Calls the OnInitialized callback first, then raises the Initialized event if one is set
        /// and returns its state; without an event it returns the shared Empty state.
        /// </summary>
        public ScriptCommandState RiseInitialized()
        {
            if (OnInitialized != null)
            {
                OnInitialized(this);
            }

            return Initialized != null ? Initialized.Rise(this) : ScriptCommandState.Empty;
        }
        #endregion

        public Action<BasicScene> OnInitialized;

        #region Properties

        private Color _ambientColor = Color.White;

        [BranoniaDescription("AmbientColor description")]
        [BranoniaDisplayName("AmbientColor")]
        [BranoniaBrowsable(true)]
        [BranoniaCategory("Global information")]
        public Color AmbientColor
        {
            get { return _ambientColor; }
            set { _ambientColor = value; }
        }

        private Camera _camera;

        /// <summary>
        /// Setting a non-null camera binds it to this scene; setting null leaves the old camera's
        /// scene link untouched and makes IsLayersLoaded false.
        /// </summary>
        [BranoniaBrowsable(false)]
        public Camera Camera
        {
            get
            {
                return _camera;
            }
            set
            {
                _camera = value;
                if (_camera != null)
                {
                    _camera.SetScene(this);
                }
            }
        }

        /// <summary>
        /// Instantiates behaviors for the camera as well, since the camera is not part of any
        /// layer.
        /// </summary>
        public override void InstanciateBehavior()
        {
            base.InstanciateBehavior();
            Camera?.InstanciateBehavior();
        }

        [BranoniaBrowsable(true)]
        [BranoniaCategory("Fog")]
        [BranoniaDisplayName("FogColor")]
        [BranoniaDescription("FogColor description")]
        public Color FogColor { get; set; }

        #region LastUpdateTime

        /// <summary>
        /// Set by ExecuteUpdate and compared with each object's FrameId by the lazy checks in
        /// Update and InvokExecuteBehaviorsUpdate.
        /// </summary>
        [BranoniaBrowsable(false)]
        public int FrameId { get; set; }

        [BranoniaBrowsable(false)]
        public float LastUpdateTime
        {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }

        public void SetLastUpdateTime(float lastUpdateTime)
        {
            _lastUpdateTime = lastUpdateTime;
        }

        #endregion

        #endregion

        public SceneAtlasMap AtlasMap = new SceneAtlasMap();

        #region ExtraRenderTargets

        [BranoniaBrowsable(false)]
        public List<RenderTargetHolder> RenderTargets { get { return _renderTargets; } }

        [BranoniaBrowsable(false)]
        public virtual List<RenderTargetHolder> ExtraRenderTargets
        {
            get { return null; }
        }

        #endregion

        private Color _backgroundColor = Color.LightSteelBlue;

        [BranoniaBrowsable(true)]
        [BranoniaDisplayName("BackgroundColor")]
        [BranoniaDescription("BackgroundColor description")]
        [BranoniaCategory("Global information")]
        public Color BackgroundColor
        {
            get { return _backgroundColor; }
            set { _backgroundColor = value; }
        }

        [BranoniaBrowsable(false)]
        public virtual Texture BackgroundImage
        {
            get { return null; }
        }

        [BranoniaBrowsable(false)]
        public virtual float BackgroundImageWidth
        {
            get { return 0; }
        }

        [BranoniaBrowsable(false)]
        public virtual float BackgroundImageHeight
        {
            get { return 0; }
        }

        [BranoniaBrowsable(true)]
        public bool IgnoreStaticPhysics { get; set; }

        [BranoniaBrowsable(true)]
        [BranoniaCategory("Global information")]
        [BranoniaDisplayName("ControlUniqueNames")]
        [BranoniaDescription("ControlUniqueNames description")]
        public bool ControlUniqueNames { get; set; }

        /// <summary>
        /// Физическая гравитация, применяется если Override gravity default == false
        /// </summary>
        [BranoniaBrowsable(true)]
        [BranoniaCategory("Physics settings")]
        [BranoniaDisplayName("OverrideGravity")]
        [BranoniaDescription("OverrideGravity description")]
        [BranoniaTypeConverter("AtlasName")]
        public bool OverrideGravity { get; set; }

        private float _gravity = 10;

        [BranoniaBrowsable(true)]
        [BranoniaCategory("Physics settings")]
        [BranoniaDisplayName("Gravity")]
        [BranoniaDescription("Gravity description")]
        [BranoniaTypeConverter("AtlasName")]
        public float Gravity { get; set; }

        private Dictionary<string, IList<VisualObject>> _tags = new Dictionary<string, IList<VisualObject>>();

        /// <summary>
        /// The base scene ignores the queue and always projects its own camera; derived scenes may
        /// override it to choose a camera per queue.
        /// </summary>
        public virtual CameraPerspective GetCamera(RenderQueues queues, int viewPortWidth, int viewPortHeight)
        {
            return GetPerspectiveCamera(_camera, viewPortWidth, viewPortHeight);
        }

        private CameraPerspective _perspectiveCamera;

        /// <summary>
        /// Returns one cached instance, overwritten on every call, so a value from an earlier call
        /// changes when this is called again with other sizes. Camera rotation is negated to match
        /// the physics convention, and a null camera gives null.
        /// </summary>
        public CameraPerspective GetPerspectiveCamera(Camera camera, int viewPortWidth, int viewPortHeight)
        {
            if (camera == null)
            {
                return null;
            }
            if (_perspectiveCamera == null)
            {
                _perspectiveCamera = new CameraPerspective();
            }
            _perspectiveCamera.Position = camera.Transform.Position;
            _perspectiveCamera.Fov = camera.Fov;
            _perspectiveCamera.ZRotation = -camera.Transform.Rotation;
            _perspectiveCamera.Z = camera.PositionZ;
            _perspectiveCamera.ViewPortWidth = viewPortWidth;
            _perspectiveCamera.ViewPortHeight = viewPortHeight;
            _perspectiveCamera.Apply();
            return _perspectiveCamera;
        }

        #region StaticData

        /// <summary>
        /// Per-layer static collision data loaded for the scene and turned into fixtures by
        /// CreateStaticPhysics; ClearStaticData empties it.
        /// </summary>
        private readonly List<LayerStaticData> _staticData = new List<LayerStaticData>();

        public List<LayerStaticData> GetStaticData()
        {
            return _staticData;
        }

        public void ClearStaticData()
        {
            _staticData.Clear();
        }

        public void AddStaticData(LayerStaticData staticData)
        {
            _staticData.Add(staticData);
        }

        private BranoniaBody _staicBody;

        /// <summary>
        /// Builds one static body at the origin holding a fixture per static shape. Edge fixtures
        /// are first converted to four-point polygons in a reused buffer, and polygon fixtures are
        /// used as they are. Each fixture takes its layer data's category as its collision group
        /// and collides with all groups. Nothing is built when IgnoreStaticPhysics is set.
        /// </summary>
        public void CreateStaticPhysics()
        {
            if (IgnoreStaticPhysics) return;
            _staicBody = GetWorld().CreateBody(Vector.Empty, 0, BranoniaBodyType.Static, null);
            var points = new Vector[4];

            foreach (var staticData in _staticData)
            {
                foreach (var edgeFixture in staticData.EdgeFixtures)
                {
                    edgeFixture.ToPoly(points, 10.0f);
                    var fixture = _staicBody.CreateFixturePolygon(points, 1.0f);
                    fixture.CollisionGroup = (BranoniaCollisionGroup)staticData.Category;
                    fixture.CollidesWith = BranoniaCollisionGroup.All;
                }

                foreach (var polygonFixture in staticData.PolygonFixtures)
                {
                    var fixture = _staicBody.CreateFixturePolygon(polygonFixture.Points, 1.0f);
                    fixture.CollisionGroup = (BranoniaCollisionGroup)staticData.Category;
                    fixture.CollidesWith = BranoniaCollisionGroup.All;
                }
            }
        }

        /// <summary>
        /// Removes the static body from the current world, creating one if none exists, and forgets
        /// it, so CreateStaticPhysics can be called again afterwards.
        /// </summary>
        public void RemoveStaticPhysics()
        {
            if (_staicBody != null)
            {
                GetWorld().RemoveBody(_staicBody);
            }
            _staicBody = null;
        }

        #endregion

        /// <summary>
        /// Drops only the Loaded and Initialized events; every other scene event stays attached.
        /// </summary>
        public void NullEvents()
        {
            Loaded = null;
            Initialized = null;
        }

        public virtual string GetPathSchema()
        {
            return string.Empty;
        }

        /// <summary>
        /// Safe to call before the cache exists and for paths that are not cached.
        /// </summary>
        public void RemovePathCache(string path)
        {
            if (_objectsPathCache == null) return;
            if (_objectsPathCache.ContainsKey(path))
            {
                _objectsPathCache.Remove(path);
            }
        }

        public string Path
        {
            get { return Name; }
        }

        private BranoniaWorld World;

        /// <summary>
        /// Loaded means a camera is present: the constructor sets one and ClearLayersContainer
        /// removes it.
        /// </summary>
        public bool IsLayersLoaded
        {
            get { return Camera != null; }
        }

        /// <summary>
        /// Packs the layer tree, components, behavior options, selected layer and camera into a
        /// serialization container. The container holds these same instances, not copies. Each
        /// layer's Scene reference is nulled while the container is built and restored before
        /// returning.
        /// </summary>
        public LayersSerializeContainer CreateLayersContainer()
        {
            ForeachLayer(l => l.Scene = null);
            var layersContainer = new LayersSerializeContainer
                {
                    Layers = Layers,
                    BehaviorOptions = BehaviorOptions,
                    SelectedLayer = SelectedLayer,
                    Components = Components,
                    ComponentsGroups = ComponentsGroups,
                    Camera = Camera
                };
            ForeachLayer(l => l.Scene = this);
            return layersContainer;
        }

        /// <summary>
        /// Rebuilds PrefabsUsage as the distinct, non-empty prefab scene names referenced by
        /// prefabs in this scene; an exception during the walk is logged and the names found so far
        /// are still stored.
        /// </summary>
        public void InvalidatePrefabsUsage()
        {
            var used = new Dictionary<string, string>();
            try
            {
                ForeachVisualObject(InvalidatePrefabsUsageAction, used, false);
            }
            catch (Exception e)
            {
                Log.Instance.Exception(e);
            }

            PrefabsUsage = used.Keys.ToArray();
        }

        private void InvalidatePrefabsUsageAction(VisualObject visual, Dictionary<string, string> prefabs)
        {
            var prefab = visual as Prefab;
            var prefabSceneName = prefab?.PrefabSceneName;
            if (string.IsNullOrEmpty(prefabSceneName))
            {
                return;
            }
            if (!prefabs.ContainsKey(prefabSceneName))
            {
                prefabs.Add(prefabSceneName, prefabSceneName);
            }
        }

        public string[] PrefabsUsage;

        /// <summary>
        /// Installs a deserialized container and re-links ownership: every layer's Scene and every
        /// component's Object point back to this scene.
        /// </summary>
        public void SetLayersContainer(LayersSerializeContainer layers)
        {
            BehaviorOptions = layers.BehaviorOptions;
            Layers = layers.Layers;
            Components = layers.Components;
            SelectedLayer = layers.SelectedLayer;
            ComponentsGroups = layers.ComponentsGroups;
            Camera = layers.Camera;
            ForeachLayer(l => l.Scene = this);

            foreach (var component in Components)
            {
                component.Object = this;
            }
        }

        /// <summary>
        /// Unloads the layer tree to save memory unless the full package must stay loaded. It
        /// replaces layers, components and groups with empty collections and clears the camera,
        /// caches and running scripts, so IsLayersLoaded becomes false and LoadLayersIfNeed will
        /// reload them.
        /// </summary>
        public void ClearLayersContainer()
        {
            if (Settings.Default.LoadFullPackage) return;
            BehaviorOptions = null;
            Layers = new List<Layer>();
            Components = new List<RenriNex.Objects.Models.Components.ObjectComponent>();
            SelectedLayer = null;
            ComponentsGroups = new Dictionary<string, ComponentsGroup>();
            Camera = null;
            _objectsCache = null;
            _objectsPathCache = null;
            _execuringMachinesList.Clear();
            _execuringMachines.Clear();
            _updateObjects.Clear();
        }

        /// <summary>
        /// Delegates timing to a Waiter bound to this scene.
        /// </summary>
        public async Task Wait(float time)
        {
            var waiter = new RenriNex.Objects.Models.ScriptFunctions.Waiter();
            await waiter.Wait(time, this);
        }

        /// <summary>
        /// Loads layers only when no camera is present, so a scene after ClearLayersContainer
        /// reloads and a freshly constructed one does not.
        /// </summary>
        public void LoadLayersIfNeed()
        {
            if (IsLayersLoaded)
            {
                return;
            }
            LoadLayers();
        }

        /// <summary>
        /// Asks the package delegate to load layers first and static data second; static data is
        /// needed before CreateStaticPhysics.
        /// </summary>
        public void LoadLayers()
        {
            Package.Delegate.LoadSceneLayers(this);
            Package.Delegate.LoadSceneStaticData(this);
        }

        /// <summary>
        /// Prepares objects for play in a single Foreach walk: clears visual animation joints,
        /// stops animations, loads entity variables and registers gesture detectors.
        /// </summary>
        public void LoadControllers()
        {
            Foreach(o =>
                        {
                            var visual = o as VisualObject;
                            if (visual != null)
                            {
                                visual.AnimationJoint = null;
                            }
                            var animation = o as BasicAnimation;
                            if (animation != null)
                            {
                                animation.Stop();
                            }
                            var variable = o as EntityVariable;
                            if (variable != null)
                            {
                                variable.Load();
                            }
                            var detector = o as GesturesDetector;
                            if (detector != null)
                            {
                                GestureDetectors.Add(detector);
                            }
                        });
        }

        #region VisualObjectHandles

        /// <summary>
        /// Adds each child and then recurses through its own children; an object whose
        /// DisplayChilds is false contributes nothing below itself.
        /// </summary>
        public void ParseObjectsObjectTestChild(VisualObject parent, List<VisualObject> result)
        {
            if (!parent.DisplayChilds)
            {
                return;
            }
            foreach (var o in parent.Childs)
            {
                result.Add(o);
                ParseObjectsObject(o, result);
            }
        }

        public void ParseObjectsObject(VisualObject parent, List<VisualObject> result)
        {
            if (!parent.DisplayChilds)
            {
                return;
            }
            foreach (var o in parent.Childs)
            {
                result.Add(o);
                ParseObjectsObject(o, result);
            }
        }

        /// <summary>
        /// Adds each object of the layer with its visible descendants, then recurses into nested
        /// layers, so objects come layer by layer in depth-first order.
        /// </summary>
        public void ParseObjectsLayerTestChild(Layer layer, List<VisualObject> result)
        {
            foreach (var o in layer.Objects)
            {
                result.Add(o);
                ParseObjectsObjectTestChild(o, result);
            }
            foreach (var l in layer.Layers)
            {
                ParseObjectsLayer(l, result);
            }
        }

        public void ParseObjectsLayer(Layer layer, List<VisualObject> result)
        {
            foreach (var o in layer.Objects)
            {
                result.Add(o);
                ParseObjectsObject(o, result);
            }
            foreach (var l in layer.Layers)
            {
                ParseObjectsLayer(l, result);
            }
        }

        /// <summary>
        /// Collects names of objects placed directly in layers, across all nested layers, without
        /// descending into object children.
        /// </summary>
        public void ParseNamesLayer(Layer layer, List<string> result)
        {
            foreach (var o in layer.Objects)
            {
                result.Add(o.Name);
            }
            foreach (var l in layer.Layers)
            {
                ParseNamesLayer(l, result);
            }
        }

        /// <summary>
        /// Names come from GetVisualObjects, so children of objects with DisplayChilds set are
        /// included and duplicate names are kept.
        /// </summary>
        public List<string> GetObjectsNames()
        {
            var list = GetVisualObjects();
            return list.Select(item => item.Name).ToList();
        }

        /// <summary>
        ///     Все объекты сцены
        /// </summary>
        /// <returns></returns>
        public List<VisualObject> GetSceneObjects()
        {
            // Walks every root layer depth-first, adding each object before its displayed children
            // and nested layers after the layer's own objects.
            var result = new List<VisualObject>();
            foreach (var layer in Layers)
            {
                ParseObjectsLayerTestChild(layer, result);
            }
            return result;
        }

        /// <summary>
        ///     Все объекты сцены
        /// </summary>
        /// <returns></returns>
        public List<VisualObject> GetVisualObjects()
        {
            // Same traversal as GetSceneObjects: objects whose DisplayChilds is false contribute
            // themselves but not their children.
            var result = new List<VisualObject>();
            foreach (var layer in Layers)
            {
                ParseObjectsLayer(layer, result);
            }
            return result;
        }

        /// <summary>
        /// Searches root layers in order and returns the first non-null result; every layer's
        /// search runs lazily until one succeeds.
        /// </summary>
        public virtual VisualObject FindObjectById(string objectName)
        {
            return Layers.Select(layer => layer.FindObjectById(objectName)).FirstOrDefault(result => result != null);
        }

        #endregion

        #region ObjectTagsHandle

        [BranoniaBrowsable(false)]
        public Dictionary<string, IList<VisualObject>> ObjectsTags
        {
            get { return _tags; }
        }

        /// <summary>
        /// Concatenates the tagged lists in the order the tags are given; an object with two of the
        /// requested tags appears twice, and unknown tags are skipped.
        /// </summary>
        public List<object> FindObjectsByTags(string[] tags)
        {
            var result = new List<object>();
            foreach (var tag in tags)
            {
                if (_tags.ContainsKey(tag))
                {
                    result.AddRange(_tags[tag]);
                }
            }

            return result;
        }
        #endregion

        #region ObjectsCache

        /// <summary>
        /// Rebuilds both lookup caches from a full Foreach walk. The name cache keeps every visual
        /// with a given name in visiting order. The path cache keeps only the first visual for each
        /// path. With FindInsidePrefabs set, the walk uses HiddenChilds mode so objects inside
        /// prefabs become findable too.
        /// </summary>
        public void CreateObjectsCache()
        {
            _objectsCache = new Dictionary<string, IList<VisualObject>>();
            _objectsPathCache = new Dictionary<string, VisualObject>();
            var foreachMode = ForeachMode.None;
            if (FindInsidePrefabs)
            {
                foreachMode = ForeachMode.HiddenChilds;
            }
            Foreach(obj =>
                        {
                            var visual = obj as VisualObject;
                            if (visual == null)
                            {
                                return;
                            }
                            if (!_objectsCache.ContainsKey(visual.Name))
                            {
                                _objectsCache.Add(visual.Name, new List<VisualObject>() { visual });
                            }
                            else
                            {
                                _objectsCache[visual.Name].Add(visual);
                            }

                            var path = visual.Path;
                            if (!_objectsPathCache.ContainsKey(path))
                                _objectsPathCache.Add(path, visual);
                        }, foreachMode);
        }

        /// <summary>
        /// Only patches the name cache; the object's path is not added, so FindObjectByPath misses
        /// it until the cache is rebuilt.
        /// </summary>
        public void AddCache(VisualObject obj)
        {
            if (_objectsCache == null)
            {
                return;
            }

            if (_objectsCache.ContainsKey(obj.Name))
            {
                _objectsCache[obj.Name].Add(obj);
            }
            else
            {
                _objectsCache.Add(obj.Name, new List<VisualObject>() { obj });
            }
        }

        /// <summary>
        /// Moves the cache entry from the old path to the new one, replacing whatever object
        /// previously owned the new path.
        /// </summary>
        public void RenamePathCache(VisualObject obj, string objectPath, string newObjectPath)
        {
            if (_objectsPathCache == null)
            {
                return;
            }

            if (_objectsPathCache.ContainsKey(objectPath))
            {
                _objectsPathCache.Remove(objectPath);
            }

            if (_objectsPathCache.ContainsKey(newObjectPath))
            {
                _objectsPathCache[newObjectPath] = obj;
            }
            else
            {
                _objectsPathCache.Add(newObjectPath, obj);
            }
        }

        /// <summary>
        /// Removes the object, matched by Id, from its old name's list. It then adds it to the new
        /// name's list after taking out any earlier copy there, so the object ends up listed once
        /// under the new name. An emptied old-name list stays in the cache.
        /// </summary>
        public void RenameCache(VisualObject obj, string objectName, string objectNewName)
        {
            if (_objectsCache == null)
            {
                return;
            }

            if (_objectsCache.ContainsKey(objectName))
            {
                var o = _objectsCache[objectName].FirstOrDefault(x => x.Id == obj.Id);
                if (o != null)
                {
                    _objectsCache[objectName].Remove(o);
                }
            }

            if (_objectsCache.ContainsKey(objectNewName))
            {
                var o = _objectsCache[objectNewName].FirstOrDefault(x => x.Id == obj.Id);
                if (o != null)
                {
                    _objectsCache[objectNewName].Remove(o);
                }
                _objectsCache[objectNewName].Add(obj);
            }
            else
            {
                _objectsCache.Add(objectNewName, new List<VisualObject>() { obj });
            }
        }

        /// <summary>
        /// Drops the whole entry for that name, so every object sharing the name disappears from
        /// name lookups, not just one.
        /// </summary>
        public void RemoveCache(string objectName)
        {
            if (_objectsCache == null)
            {
                return;
            }

            if (_objectsCache.ContainsKey(objectName))
            {
                _objectsCache.Remove(objectName);
            }
        }

        /// <summary>
        /// Returns the first visual in visiting order, camera first, that satisfies the condition;
        /// later visuals are still visited but no longer tested.
        /// </summary>
        public VisualObject FirstOrDefault(Func<VisualObject, bool> condition)
        {
            VisualObject result = null;
            ForeachVisualObject(v =>
                                    {
                                        if (result != null) return;
                                        if (condition(v))
                                        {
                                            result = v;
                                        }
                                    }, false);
            return result;
        }

        private Dictionary<string, IList<VisualObject>> _objectsCache;

        private Dictionary<string, VisualObject> _objectsPathCache;

        public bool FindInsidePrefabs { get; set; }

        /// <summary>
        /// Outside play mode the cache is rebuilt on every call so edits are always reflected. In
        /// play mode it is built once on first use and kept current only through AddCache,
        /// RenameCache and RemoveCache. With several objects sharing the name, the first in
        /// visiting order is returned.
        /// </summary>
        public VisualObject FindObjectByName(string objectName)
        {
            if (objectName == null)
                return null;
            if (Package == null) return null;
            if (!Package.PlayMode) CreateObjectsCache();
            if (_objectsCache == null)
                CreateObjectsCache();
            if (_objectsCache != null && _objectsCache.ContainsKey(objectName))
                return _objectsCache[objectName].FirstOrDefault();
            return null;
        }

        public IList<VisualObject> FindObjectsByName(string objectName)
        {
            if (objectName == null)
                return null;
            if (Package == null) return null;
            if (!Package.PlayMode) CreateObjectsCache();
            if (_objectsCache == null)
                CreateObjectsCache();
            if (_objectsCache != null && _objectsCache.ContainsKey(objectName))
                return _objectsCache[objectName];
            return null;
        }

        #region Find functions

        /// <summary>
        /// Walks the whole scene on every call instead of using the caches, returning every object
        /// of type T that the predicate accepts.
        /// </summary>
        public IEnumerable<T> FindObject<T>(Func<T, bool> pre) where T : VisualObject
        {
            var result = new List<T>();
            Foreach(obj =>
                        {
                            var visual = obj as T;
                            if (visual == null)
                            {
                                return;
                            }

                            if (!pre(visual))
                            {
                                return;
                            }

                            result.Add(visual);
                        });

            return result;
        }

        /// <summary>
        /// Collects behavior instances of type T from every scene object reached by Foreach that
        /// carries one.
        /// </summary>
        public IEnumerable<T> FindBehaviors<T>() where T : class
        {
            var result = new List<T>();

            Foreach(o =>
                        {
                            var basicSceneObject = o as BasicSceneObject;
                            var behaviorEntry = basicSceneObject?.BehaviorInstance as T;

                            if (behaviorEntry != null)
                            {
                                result.Add(behaviorEntry);
                            }
                        });

            return result;
        }

        /// <summary>
        /// Compares the behavior name exactly; non-visual objects never match, because the
        /// null-conditional gives null, which differs from any non-null name.
        /// </summary>
        public IEnumerable<VisualObject> FindByBehaviorName(string behaviorName)
        {
            var result = new List<VisualObject>();

            Foreach(obj =>
                        {
                            var visual = obj as VisualObject;
                            if (visual?.Behavior != behaviorName)
                            {
                                return;
                            }

                            result.Add(visual);
                        });

            return result;
        }

        /// <summary>
        /// Same cache rules as FindObjectByName, but among same-named objects returns the first
        /// whose behavior instance is a T.
        /// </summary>
        public VisualObject FindObjectByName<T>(string objectName)
        {
            if (objectName == null)
                return null;
            if (Package == null) return null;
            if (!Package.PlayMode) CreateObjectsCache();
            if (_objectsCache == null)
                CreateObjectsCache();
            if (_objectsCache != null && _objectsCache.ContainsKey(objectName))
                return _objectsCache[objectName].FirstOrDefault(x => x.BehaviorInstance is T);
            return null;
        }

        /// <summary>
        /// Uses the path cache with the same rebuild rules as FindObjectByName; when paths collide,
        /// the object visited first during the rebuild wins.
        /// </summary>
        public VisualObject FindObjectByPath(string path)
        {
            if (Package == null) return null;
            if (path == null)
                return null;
            if (!Package.PlayMode) CreateObjectsCache();
            if (_objectsPathCache == null)
                CreateObjectsCache();
            if (_objectsPathCache != null && _objectsPathCache.ContainsKey(path))
                return _objectsPathCache[path];
            return null;
        }

        /// <summary>
        /// Find any object and layer by path
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public BasicObject FindByPath(string path)
        {
            // Layers take precedence: if a layer and an object share a path, the layer is
            // returned.
            Layer layer = FindLayerByPath(path);
            if (layer != null)
            {
                return layer;
            }

            VisualObject visualObject = FindObjectByPath(path);
            if (visualObject != null)
            {
                return visualObject;
            }

            return null;
        }
        #endregion

        #endregion

        /// <summary>
        /// The getter checks that the stored layer is still somewhere in the tree. If not, it looks
        /// for a layer at the old layer's path, which finds a replacement with the same path after
        /// a reload, and otherwise falls back to the first root layer. A null selection stays null.
        /// </summary>
        [BranoniaBrowsable(false)]
        public Layer SelectedLayer
        {
            get
            {
                if (!ExistsLayer(Layers, _selectedLayer))
                {
                    if (_selectedLayer != null)
                    {
                        var search = FindLayerByPath(_selectedLayer.Path);
                        _selectedLayer = search ?? Layers.FirstOrDefault();
                    }
                }

                return _selectedLayer;
            }
            set
            {
                _selectedLayer = value;
            }
        }

        /// <summary>
        /// Recursive membership test over all nested layers.
        /// </summary>
        private bool ExistsLayer(List<Layer> layers, Layer selectedLayer)
        {
            if (layers.Contains(selectedLayer))
            {
                return true;
            }

            foreach (var layer in layers)
            {
                if (ExistsLayer(layer.Layers, selectedLayer))
                {
                    return true;
                }
            }

            return false;
        }

        Layer _selectedLayer;

        [BranoniaDescription("Initialized description")]
        [BranoniaCategory("Events")]
        [BranoniaDisplayName("Initialized")]
        [BranoniaBrowsable(true)]
        [BranoniaUrl]
        public Event Initialized { get; set; }

        /// <summary>
        /// Falls back to the first root layer when nothing is selected, and is null only when the
        /// scene has no layers.
        /// </summary>
        [BranoniaBrowsable(false)]
        public Layer ActualLayer
        {
            get { return SelectedLayer ?? Layers.FirstOrDefault(); }
        }

        [BranoniaDescription("Loaded description")]
        [BranoniaCategory("Events")]
        [BranoniaDisplayName("Loaded")]
        [BranoniaBrowsable(true)]
        [BranoniaUrl]
        public Event Loaded { get; set; }

        [BranoniaDescription("SafeZoneLeft description")]
        [BranoniaCategory("ViewPort")]
        [BranoniaDisplayName("SafeZoneLeft")]
        [BranoniaBrowsable(true)]
        [BranoniaDefaultValue("0f")]
        public virtual float SafeZoneLeft { get; set; }

        [BranoniaDescription("SafeZoneLeft description")]
        [BranoniaCategory("ViewPort")]
        [BranoniaDisplayName("SafeZoneLeft")]
        [BranoniaBrowsable(true)]
        [BranoniaDefaultValue("0f")]
        public virtual float SafeZoneRight { get; set; }

        /// <summary>
        /// Converts a touch's percent position into scene coordinates using the scene manager's
        /// camera for this scene's render queue. Percent x 0 to 1 maps to -1 to 1, and percent y is
        /// flipped, so (0,0) becomes (-1,1) and (0.5,0.5) becomes (0,0). The point is placed at the
        /// camera origin's depth before the inverse camera transform.
        /// </summary>
        public Vector2 GetTouchScenePosition(Platform.Input.Touch touch)
        {
            var camera = Platform.Services.Locate<BranoniaContext>().SceneManager.GetCamera(RenderQueue);
            var origin = Vector.Empty * camera.Transform;
            var vec = new Vector(MathF.Lerp(-1, 1, touch.PercentPosition.x), MathF.Lerp(1, -1, touch.PercentPosition.y), origin.z);
            var x = vec * camera.UnTransform;
            return x.ToVector2();
        }

        public async Task FadeIn()
        {
            await Platform.Services.Locate<BranoniaContext>().SceneManager.FadeIn();
        }

        public async Task FadeOut()
        {
            await Platform.Services.Locate<BranoniaContext>().SceneManager.FadeOut();
        }

        [BranoniaDescription("EndTalk description")]
        [BranoniaCategory("Events")]
        [BranoniaDisplayName("EndTalk")]
        [BranoniaBrowsable(true)]
        [BranoniaUrl]
        public Event EndTalk { get; set; }

        [BranoniaDescription("BackPressed description")]
        [BranoniaCategory("Events")]
        [BranoniaDisplayName("BackPressed")]
        [BranoniaBrowsable(true)]
        [BranoniaUrl]
        public Event BackPressed { get; set; }

        [BranoniaCategory("Events")]
        [BranoniaDescription("EndMoveLeft description")]
        [BranoniaDisplayName("EndMoveLeft")]
        [BranoniaBrowsable(true)]
        [BranoniaUrl]
        public Event EndMoveLeft { get; set; }

        [BranoniaCategory("Events")]
        [BranoniaDescription("StartMoveLeft description")]
        [BranoniaDisplayName("StartMoveLeft")]
        [BranoniaBrowsable(true)]
        [BranoniaUrl]
        public Event StartMoveLeft { get; set; }

        [BranoniaCategory("Events")]
        [BranoniaDescription("HoldMoveLeft description")]
        [BranoniaDisplayName("HoldMoveLeft")]
        [BranoniaBrowsable(true)]
        [BranoniaUrl]
        public Event HoldMoveLeft { get; set; }

        [BranoniaCategory("Events")]
        [BranoniaDescription("EndMoveRight description")]
        [BranoniaDisplayName("EndMoveRight")]
        [BranoniaBrowsable(true)]
        [BranoniaUrl]
        public Event EndMoveRight { get; set; }

        [BranoniaCategory("Events")]
        [BranoniaDescription("StartMoveRight description")]
        [BranoniaDisplayName("StartMoveRight")]
        [BranoniaBrowsable(true)]
        [BranoniaUrl]
        public Event StartMoveRight { get; set; }

        [BranoniaCategory("Events")]
        [BranoniaDescription("HoldMoveRight description")]
        [BranoniaDisplayName("HoldMoveRight")]
        [BranoniaBrowsable(true)]
        [BranoniaUrl]
        public Event HoldMoveRight { get; set; }

        [BranoniaCategory("Events")]
        [BranoniaDescription("EndMoveTop description")]
        [BranoniaDisplayName("EndMoveTop")]
        [BranoniaBrowsable(true)]
        [BranoniaUrl]
        public Event EndMoveTop { get; set; }

        [BranoniaCategory("Events")]
        [BranoniaDescription("StartMoveTop description")]
        [BranoniaDisplayName("StartMoveTop")]
        [BranoniaBrowsable(true)]
        [BranoniaUrl]
        public Event StartMoveTop { get; set; }

        [BranoniaCategory("Events")]
        [BranoniaDescription("HoldMoveTop description")]
        [BranoniaDisplayName("HoldMoveTop")]
        [BranoniaBrowsable(true)]
        [BranoniaUrl]
        public Event HoldMoveTop { get; set; }

        [BranoniaCategory("Events")]
        [BranoniaDescription("EndMoveBottom description")]
        [BranoniaDisplayName("EndMoveBottom")]
        [BranoniaBrowsable(true)]
        [BranoniaUrl]
        public Event EndMoveBottom { get; set; }

        [BranoniaCategory("Events")]
        [BranoniaDescription("StartMoveBottom description")]
        [BranoniaDisplayName("StartMoveBottom")]
        [BranoniaBrowsable(true)]
        [BranoniaUrl]
        public Event StartMoveBottom { get; set; }

        [BranoniaCategory("Events")]
        [BranoniaDescription("HoldMoveBottom description")]
        [BranoniaDisplayName("HoldMoveBottom")]
        [BranoniaBrowsable(true)]
        [BranoniaUrl]
        public Event HoldMoveBottom { get; set; }

        [BranoniaCategory("Events")]
        [BranoniaDisplayName("StartTalk")]
        [BranoniaDescription("StartTalk description")]
        [BranoniaBrowsable(true)]
        [BranoniaUrl]
        public Event StartTalk { get; set; }

        [BranoniaCategory("Events")]
        [BranoniaDisplayName("GamepadKeyPressed")]
        [BranoniaDescription("GamepadKeyPressed description")]
        [BranoniaBrowsable(true)]
        [BranoniaUrl]
        public Event GamepadKeyPressed { get; set; }

        [BranoniaCategory("Events")]
        [BranoniaDescription("GamepadKeyReleased description")]
        [BranoniaDisplayName("GamepadKeyReleased")]
        [BranoniaBrowsable(true)]
        [BranoniaUrl]
        public Event GamepadKeyReleased { get; set; }

        [BranoniaDescription("Resume description")]
        [BranoniaCategory("Events")]
        [BranoniaDisplayName("Resume")]
        [BranoniaBrowsable(true)]
        [BranoniaUrl]
        public Event GameResume { get; set; }

        [BranoniaDescription("Suspend description")]
        [BranoniaCategory("Events")]
        [BranoniaDisplayName("Suspend")]
        [BranoniaBrowsable(true)]
        [BranoniaUrl]
        public Event GameSuspend { get; set; }

        /// <summary>
        /// Awaits the GameResume event scripts before lifting the internal pause, so those scripts
        /// run while the scene is still internally paused.
        /// </summary>
        public virtual async Task ResumeSuspended()
        {
            if (GameResume != null)
            {
                await GameResume.Rise(this);
            }

            InternalResume();
        }

        /// <summary>
        /// Lets GameSuspend scripts finish before setting the internal pause; a user pause set
        /// through Pause is unaffected.
        /// </summary>
        public virtual async Task Suspend()
        {
            if (GameSuspend != null)
            {
                await GameSuspend.Rise(this);
            }

            InternalPause();
        }

        public virtual void RiseBackPressed(SceneManagerUpdateMode updateMode)
        {
            if (BackPressed != null)
            {
                BackPressed.Rise(this);
            }
        }

        /// <summary>
        /// A scene counts as active when it is the package's current scene, or when the current
        /// scene is a GameScene whose Splash or Gui is this scene.
        /// </summary>
        public bool IsActive()
        {
            if (Package.CurrentScene == this)
            {
                return true;
            }

            var game = Package.CurrentScene as GameScene;

            if (game == null)
            {
                return false;
            }

            if (game.Splash == this)
            {
                return true;
            }

            if (game.Gui == this)
            {
                return true;
            }

            return false;
        }

        [BranoniaBrowsable(true)]
        [BranoniaCategory("Global information")]
        [BranoniaDisplayName("AtalsName")]
        [BranoniaDescription("AtalsName description")]
        [BranoniaTypeConverter("AtlasName")]
        public string AtlasName { get; set; }

        [BranoniaBrowsable(false)]
        public bool Expanded { get; set; }

        [BranoniaBrowsable(true)]
        [BranoniaCategory("Global information")]
        [BranoniaDisplayName("Visible")]
        [BranoniaDescription("Visible description")]
        public bool Visible { get; set; }

        [BranoniaBrowsable(true)]
        [BranoniaCategory("Global information")]
        [BranoniaDisplayName("Locked")]
        [BranoniaDescription("Locked description")]
        public bool Locked { get; set; }

        #region CastomClone

        /// <summary>
        /// The base implementation always produces a GuiScene carrying only the name; scene types
        /// needing their own type override it.
        /// </summary>
        public virtual BasicScene CreateEmptyInstance()
        {
            return new GuiScene { Name = Name };
        }

        #endregion

        #region EventAttach

        /// <summary>
        /// Takes over another scene's scripted events, camera target, groups, layer list and
        /// selected layer by reference, so both scenes share them afterwards. The move-bottom,
        /// gamepad, resume and suspend events are not part of this transfer.
        /// </summary>
        public virtual void AttachEvents(BasicScene scene)
        {
            Initialized = scene.Initialized;
            Loaded = scene.Loaded;
            StartTalk = scene.StartTalk;
            EndTalk = scene.EndTalk;
            BackPressed = scene.BackPressed;
            EndMoveLeft = scene.EndMoveLeft;
            StartMoveLeft = scene.StartMoveLeft;
            HoldMoveLeft = scene.HoldMoveLeft;
            EndMoveRight = scene.EndMoveRight;
            StartMoveRight = scene.StartMoveRight;
            HoldMoveRight = scene.HoldMoveRight;
            EndMoveTop = scene.EndMoveTop;
            StartMoveTop = scene.StartMoveTop;
            HoldMoveTop = scene.HoldMoveTop;
            UpdateFrame = scene.UpdateFrame;
            Camera.WatchAfter = scene.Camera.WatchAfter;
            Groups = scene.Groups;
            Layers = scene.Layers;
            SelectedLayer = scene.SelectedLayer;
        }

        /// <summary>
        /// Hands this scene's events, groups, layers and camera target back to the other scene
        /// first, then gives this scene fresh empty events and collections so the two no longer
        /// share them.
        /// </summary>
        public virtual void DetachEvents(BasicScene scene)
        {
            scene.AttachEvents(this);
            Initialized = new Event();
            Loaded = new Event();
            StartTalk = new Event();
            EndTalk = new Event();
            BackPressed = new Event();
            Groups = new List<Group>();
            EndMoveLeft = new Event();
            StartMoveLeft = new Event();
            HoldMoveLeft = new Event();
            EndMoveRight = new Event();
            StartMoveRight = new Event();
            HoldMoveRight = new Event();
            EndMoveTop = new Event();
            StartMoveTop = new Event();
            HoldMoveTop = new Event();
            UpdateFrame = new Event();
            Camera.WatchAfter = null;
            Layers = new List<Layer>();
            SelectedLayer = null;
        }

        #endregion

        #region IEventBusContainer

        /// <summary>
        /// Enumerates the event bus from GetEventBus, so it depends on a derived scene supplying
        /// one.
        /// </summary>
        [BranoniaBrowsable(false)]
        public IEnumerable<IScriptNode> Nodes
        {
            get
            {
                return GetEventBus();
            }
        }

        public void Add(BusEvent value)
        {
            GetEventBus().Add(value);
        }

        public void Remove(BusEvent value)
        {
            GetEventBus().Remove(value);
        }

        #endregion
    }

    #endregion
}
