/*
 * Defines the data types a scene works with and the GameScene that ties a main scene to optional
 * Gui and Splash subscenes. SceneVariable hands value conversion to the native script engine.
 * PostAction runs a callback once enough time has built up. SceneServices keeps one lazily created
 * instance per type in a static table, so every scene shares it. SceneContent.Remove captures a
 * scene's event bus, subscene links and layer data, then detaches the parts chosen by the mode;
 * SceneContent.Restore with the same mode puts them back. GameScene passes updates, viewport and
 * safe-zone changes, camera requests, suspension and lookups on to its Gui and Splash, and
 * converts points between scene and GUI coordinates.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using RenriNex.Core;
using RenriNex.Engine.Content;
using RenriNex.Engine.Graphics;
using RenriNex.Engine.Serialization.Attributes;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Mathematics;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle;
using RenriNex.Objects.Models.Events;
using RenriNex.Objects.Models.Resources;
using RenriNex.Platform;
using RenriNex.Script;
using RenriNex.Script.NativeExecutor;

namespace RenriNex.Objects.Models.Scenes
{
    [GenerateBooster]
    public class SceneVariable : INamed, IValue, RenriNex.Core.IConvertible
    {
        public string Name { get; set; }

        [BranoniaPropertyIgnore]
        public object Value { get; set; }

        public object ConvertTo(Type type)
        {
            // A request for this class's own type returns the variable itself rather than its
            // Value; any other target type converts Value through the script engine.
            if (type == GetType()) return this;
            return NativeScript.Instance.ConvertValue(Value, type);
        }
    }

    public class PostAction
    {
        public float Time;
        public float Delay;
        public Action Action;

        public PostAction(Action action, float delay)
        {
            Action = action;
            Delay = delay;
        }

        /// <summary>
        /// Adds the delta to Time and runs Action once Time strictly exceeds Delay, returning true
        /// so the caller can drop it. With Delay 0.5 and deltas of 0.2, Time goes 0.2, 0.4, 0.6, so
        /// the action runs on the third call. Nothing resets Time, so calling Update again after it
        /// returned true runs the action again.
        /// </summary>
        public bool Update(float timeDelta)
        {
            Time += timeDelta;
            if (Time > Delay)
            {
                Action();
                return true;
            }
            return false;
        }
    }

    /// <summary>
    /// Plain holder that groups a script machine with its contexts, triggering event, command
    /// state, sender and receiver; it has no logic of its own.
    /// </summary>
    public class ScriptMachineContainer
    {
        public string Key;
        public object Sender;
        public Event Event;
        public ScriptMachine Machine;
        public ScriptContext Context;
        public EventContext EventContext;
        public ScriptCommandState State;
        public object Receiver;
    }

    public class UpdateArgs : EventArgs
    {
        public float Time;
    }

    public class DragArgs : EventArgs
    {
    }

    public class EndDragArgs : DragArgs
    {
        /// <summary>
        /// A single shared instance, reused wherever an end-drag needs no data of its own.
        /// </summary>
        public static EndDragArgs EmptyDrag = new EndDragArgs();
    }

    public class DoneDragArgs : DragArgs
    {
        public static DoneDragArgs EmptyDrag = new DoneDragArgs();
    }

    public class OneTimeAction : IOneTimeAction
    {
        public Action ActionValue;
        public void Action()
        {
            // A null ActionValue makes the call do nothing.
            if (ActionValue != null) ActionValue();
        }
    }

    #region :[=Atlas=]:

    [GenerateBooster]
    public class SceneAtlasRect
    {
        public string Name;
        public int PageIndex;
        public int X;
        public int Y;
        public int Width;
        public int Height;
    }

    [GenerateBooster]
    public class SceneAtlasPage
    {
        public int Width;
        public int Height;
    }

    [GenerateBooster]
    public class SceneAtlasMap
    {
        public SceneAtlasPage[] Pages;
        public SceneAtlasRect[] AtlasRects;
    }

    #endregion

    public class SceneServices
    {
        /// <summary>
        /// Static, so one table is shared by every SceneServices instance. A service created while
        /// one scene locates it is returned to all scenes, Load runs only for the scene that first
        /// located it, and Clear empties the table for everyone.
        /// </summary>
        private static Dictionary<Type, object> _services = new Dictionary<Type, object>();

        public BasicScene Scene;

        /// <summary>
        /// Creates the service on first request with Activator, so T needs a public parameterless
        /// constructor. The constraint only says class, so a missing constructor fails at run time,
        /// not at compile time. Load runs before Register, so if Load throws, nothing is stored and
        /// the next Locate tries again.
        /// </summary>
        public T Locate<T>() where T : class
        {
            if (!_services.ContainsKey(typeof(T)))
            {
                var service = Activator.CreateInstance<T>();
                if (service is ISceneService) (service as ISceneService).Load(Scene);
                Register(service);
            }

            // The table is keyed by typeof(T), and every entry stored through Register<T> is a T.
            return _services[typeof(T)] as T;
        }

        public void Clear()
        {
            _services.Clear();
        }

        private void Register<T>(T service) where T : class
        {
            // Overwrites an existing entry for the type and adds one otherwise.
            if (_services.ContainsKey(typeof(T))) _services[typeof(T)] = service;
            else _services.Add(typeof(T), service);
        }

        private void UnRegister<T>()
        {
            if (_services.ContainsKey(typeof(T))) _services.Remove(typeof(T));
        }
    }

    [GenerateBooster]
    public class ExporterMapping
    {
        public string SceneName;
        public string GuiName;
        public string SplashName;
    }

    [GenerateBooster]
    public class ResourceMapping
    {
        public Dictionary<string, Resource> Resources;
    }

    [GenerateBooster]
    public class StylesMapping
    {
        public Dictionary<string, UIStyle> Styles;
    }

    [GenerateBooster]
    public class ScriptsMapping
    {
        public Dictionary<string, Event> Events;
    }

    public class SceneContent
    {
        public EventBus EventBus;
        public GuiScene Gui;
        public SplashScene Splash;
        public List<Layer> Layers;
        public Layer Selected;
        public BehaviorOptions BehaviorOptions;
        public Camera Camera;
        public List<ObjectComponent> Components;
        public Dictionary<string, ComponentsGroup> ComponentsGroups;

        /// <summary>
        /// Captures references to every part first, whatever the mode, and only then detaches the
        /// parts the mode names. Gui and Splash are captured as null when the scene is not a
        /// GameScene.
        /// </summary>
        public static SceneContent Remove(BasicScene scene, SceneContentMode mode)
        {
            var ret = new SceneContent
            {
                EventBus = scene.GetEventBus(),
                Gui = ((scene as GameScene)?.Gui),
                Splash = ((scene as GameScene)?.Splash),
                Layers = scene.Layers,
                Selected = scene.SelectedLayer,
                BehaviorOptions = scene.BehaviorOptions,
                Components = scene.Components,
                ComponentsGroups = scene.ComponentsGroups,
                Camera = scene.Camera,
            };
            // Under the Events flag the scene is left with a null bus, so GetEventBus returns null
            // until Restore is called.
            if (mode.HasFlag(SceneContentMode.Events)) scene.SetEventBus(null);
            if (mode.HasFlag(SceneContentMode.ScenesLinks)) (scene as GameScene)?.NullScenesLink();
            // Layer data is replaced with fresh empty collections rather than null, so code that
            // iterates Layers or Components keeps working while the content is removed. Camera,
            // SelectedLayer and BehaviorOptions do become null.
            if (mode.HasFlag(SceneContentMode.Layers))
            {
                scene.Camera = null;
                scene.SelectedLayer = null;
                scene.Layers = new List<Layer>();
                scene.BehaviorOptions = null;
                scene.Components = new List<ObjectComponent>();
                scene.ComponentsGroups = new Dictionary<string, ComponentsGroup>();
            }
            return ret;
        }

        public static void Restore(BasicScene scene, SceneContent sceneContent, SceneContentMode mode)
        {
            // A null captured bus is replaced by a new EventBus, so the scene never comes back
            // from Restore with a null bus under this flag.
            if (mode.HasFlag(SceneContentMode.Events)) scene.SetEventBus(sceneContent.EventBus ?? new EventBus());
            // Restore only reassigns what the mode asks for. Restoring with a flag that Remove did
            // not use still writes back the references captured at Remove time.
            if (mode.HasFlag(SceneContentMode.Layers))
            {
                scene.Camera = sceneContent.Camera;
                scene.BehaviorOptions = sceneContent.BehaviorOptions;
                scene.Layers = sceneContent.Layers;
                scene.SelectedLayer = sceneContent.Selected;
                scene.Components = sceneContent.Components;
                scene.ComponentsGroups = sceneContent.ComponentsGroups;
                scene.Camera = sceneContent.Camera;
            }
            if (mode.HasFlag(SceneContentMode.ScenesLinks))
            {
                var sc = scene as GameScene;
                // For scenes that are not GameScenes, the captured Gui and Splash are ignored.
                if (sc != null)
                {
                    sc.Gui = sceneContent.Gui;
                    sc.Splash = sceneContent.Splash;
                }
            }
        }
    }

    [GenerateBooster]
    public class SahredEventsScene : GameScene
    {
    }

    [GenerateBooster]
    public class GameScene : BasicScene, IGraphicsManagerPostEffects
    {
        /// <summary>
        /// Distinct resource file names collected on first use by GetLinkedResources. The list is
        /// never rebuilt later in this class, so it does not reflect objects added afterwards.
        /// </summary>
        private List<string> _resources;
        private Texture _tonemapTexture;
        private Texture _backgroundTexture;
        private const int GameSceneRenderQueue = 0;


        /// <summary>
        /// Post-process values with an initializer start at that value; the rest start at the type
        /// default, which is false or 0.
        /// </summary>
        [BranoniaBrowsable(true)]
        [BranoniaDisplayName("PostProcessEnabled")]
        [BranoniaDescription("PostProcessEnabled description")]
        [BranoniaCategory("PostProcess properties")]
        public bool PostProcessEnabled { get; set; }

        [BranoniaCategory("PostProcess properties")]
        [BranoniaDescription("RefractionScale description")]
        [BranoniaDefaultValue("1.0f")]
        [BranoniaBrowsable(true)]
        [BranoniaDisplayName("RefractionScale")]
        public float RefractionScale { get; set; } = 1;

        [BranoniaDisplayName("RefractionVelocityX")]
        [BranoniaDescription("RefractionVelocityX description")]
        [BranoniaCategory("PostProcess properties")]
        [BranoniaDefaultValue("1.0f")]
        public float RefractionVelocityX { get; set; } = 1;

        [BranoniaDisplayName("RefractionVelocityY")]
        [BranoniaDefaultValue("0.25f")]
        [BranoniaCategory("PostProcess properties")]
        [BranoniaDescription("RefractionVelocityY description")]
        public float RefractionVelocityY { get; set; } = 0.25f;

        [BranoniaCategory("PostProcess properties")]
        [BranoniaBrowsable(true)]
        [BranoniaDisplayName("BloomThreshold")]
        [BranoniaDescription("BloomThreshold description")]
        public float BloomThreshold { get; set; }

        [BranoniaBrowsable(true)]
        [BranoniaDisplayName("BloomAlpha")]
        [BranoniaDescription("BloomAlpha description")]
        [BranoniaCategory("PostProcess properties")]
        public float BloomAlpha { get; set; }

        [BranoniaCategory("PostProcess properties")]
        [BranoniaDescription("EnableRefraction description")]
        [BranoniaDisplayName("EnableRefraction")]
        [BranoniaBrowsable(true)]
        public bool EnableRefraction { get; set; }

        [BranoniaCategory("PostProcess properties")]
        [BranoniaDescription("EnableVignetting description")]
        [BranoniaDisplayName("EnableVignetting")]
        [BranoniaBrowsable(true)]
        public bool EnableVignetting { get; set; }

        [BranoniaCategory("PostProcess properties")]
        [BranoniaDescription("VignettingR0 description")]
        [BranoniaDisplayName("VignettingR0")]
        [BranoniaDefaultValue("0.9f")]
        [BranoniaBrowsable(true)]
        public float VignettingR0 { get; set; } = 0.9f;

        [BranoniaDescription("VignettingR1 description")]
        [BranoniaCategory("PostProcess properties")]
        [BranoniaBrowsable(true)]
        [BranoniaDisplayName("VignettingR1")]
        [BranoniaDefaultValue("1.1f")]
        public float VignettingR1 { get; set; } = 1.1f;

        [BranoniaBrowsable(true)]
        [BranoniaDefaultValue("1.5f")]
        [BranoniaDescription("VignettingR2 description")]
        [BranoniaCategory("PostProcess properties")]
        [BranoniaDisplayName("VignettingR2")]
        public float VignettingR2 { get; set; } = 1.5f;

        [BranoniaBrowsable(true)]
        [BranoniaDefaultValue("new RenriNex.Mathematics.Color(0xffffffff)")]
        [BranoniaDisplayName("VignettingColor0")]
        [BranoniaDescription("VignettingColor0 description")]
        [BranoniaCategory("PostProcess properties")]
        public Color VignettingColor0 { get; set; } = new Color(0xffffffff);

        [BranoniaCategory("PostProcess properties")]
        [BranoniaDescription("VignettingColor1 description")]
        [BranoniaBrowsable(true)]
        [BranoniaDisplayName("VignettingColor1")]
        [BranoniaDefaultValue("new RenriNex.Mathematics.Color(0xffC0C0C0)")]
        public Color VignettingColor1 { get; set; } = new Color(0xffC0C0C0);

        [BranoniaDefaultValue("new RenriNex.Mathematics.Color(0xff000000)")]
        [BranoniaDescription("VignettingColor2 description")]
        [BranoniaCategory("PostProcess properties")]
        [BranoniaBrowsable(true)]
        [BranoniaDisplayName("VignettingColor2")]
        public Color VignettingColor2 { get; set; } = new Color(0xff000000);

        [BranoniaDescription("UseColorCorrection description")]
        [BranoniaDefaultValue("false")]
        [BranoniaBrowsable(true)]
        [BranoniaDisplayName("UseColorCorrection")]
        [BranoniaCategory("PostProcess properties")]
        public bool UseColorCorrection { get; set; }

        [BranoniaCategory("PostProcess properties")]
        [BranoniaDescription("ColorCorrectionScaleX description")]
        [BranoniaDisplayName("ColorCorrectionScaleX")]
        [BranoniaDefaultValue("1.0f")]
        [BranoniaBrowsable(true)]
        public float ColorCorrectionScaleX { get; set; } = 1;

        [BranoniaCategory("PostProcess properties")]
        [BranoniaDisplayName("ColorCorrectionScaleY")]
        [BranoniaDescription("ColorCorrectionScaleY description")]
        [BranoniaDefaultValue("1.0f")]
        [BranoniaBrowsable(true)]
        public float ColorCorrectionScaleY { get; set; } = 1;

        [BranoniaCategory("PostProcess properties")]
        [BranoniaDisplayName("ColorCorrectionRotation")]
        [BranoniaDefaultValue("0.0f")]
        [BranoniaBrowsable(true)]
        [BranoniaDescription("ColorCorrectionRotation description")]
        public float ColorCorrectionRotation { get; set; }

        [BranoniaBrowsable(true)]
        [BranoniaDefaultValue("0.0f")]
        [BranoniaCategory("PostProcess properties")]
        [BranoniaDisplayName("ColorCorrectionOffsetY")]
        [BranoniaDescription("ColorCorrectionOffsetY description")]
        public float ColorCorrectionOffsetY { get; set; }

        /// <summary>
        /// Null until LoadAssets or UpdateAssets has run.
        /// </summary>
        [BranoniaBrowsable(false)]
        public Texture TonemapTexture
        {
            get { return _tonemapTexture; }
        }

        [BranoniaBrowsable(false)]
        public override List<RenderTargetHolder> ExtraRenderTargets
        {
            // Without a Gui there are no extra render targets, and the property returns null.
            get { return Gui?.RenderTargets; }
        }

        [BranoniaCategory("Global properties")]
        [BranoniaDescription("Background description")]
        [BranoniaDisplayName("Background")]
        [BranoniaUrl]
        [BranoniaBrowsable(true)]
        public ResourceImage Background { get; set; }

        [BranoniaUrl]
        [BranoniaBrowsable(true)]
        [BranoniaDisplayName("Tonemap")]
        [BranoniaDescription("Tonemap description")]
        [BranoniaCategory("PostProcess properties")]
        public ResourceImage Tonemap { get; set; }

        [BranoniaBrowsable(false)]
        [BranoniaDisplayName("EventBus")]
        [BranoniaDescription("EventBus description")]
        [BranoniaCategory("Scene properties")]
        [BranoniaPropertyIgnore]
        public EventBus EventBus
        {
            // Each read points the bus's Scene back at this scene, so a bus stored through
            // EventBusData or SetEventBus is linked on the next read. The getter needs
            // EventBusData to be non-null.
            get { EventBusData.Scene = this; return EventBusData; }
            // The replacement is stored first and then given the back reference.
            set { EventBusData = value; if (EventBusData != null) EventBusData.Scene = this; }
        }

        [BranoniaBrowsable(false)]
        public override float BackgroundImageHeight
        {
            get
            {
                // A scene without a background reports a size of 0.
                if (Background == null) return 0;
                return Background.GetSizeY();
            }
        }

        public override string GetPathSchema()
        {
            return GameSceneSchema;
        }

        [BranoniaBrowsable(false)]
        public override float BackgroundImageWidth
        {
            get
            {
                if (Background == null) return 0;
                return Background.GetSizeX();
            }
        }

        public override void UpdateAssets(ContentBundle content)
        {
            // Reloads both textures without calling the base method, unlike LoadAssets below.
            _tonemapTexture = content.LoadTexture(this, Tonemap, true);
            _backgroundTexture = content.LoadTexture(this, Background, true);
        }

        public override void LoadAssets(ContentBundle content)
        {
            base.LoadAssets(content);
            _tonemapTexture = content.LoadTexture(this, Tonemap, true);
            _backgroundTexture = content.LoadTexture(this, Background, true);
        }

        public override void UnloadAssets(ContentBundle content)
        {
            base.UnloadAssets(content);
            // Textures are released by their resource, after the base class has unloaded its own
            // assets.
            content.UnloadTexture(Tonemap);
            content.UnloadTexture(Background);
        }

        [BranoniaCategory("Scene properties")]
        [BranoniaDescription("Gui description")]
        [BranoniaDisplayName("Gui")]
        [BranoniaBrowsable(true)]
        [BranoniaLink()]
        [BranoniaPropertyIgnore]
        public GuiScene Gui { get; set; }

        [BranoniaCategory("Scene properties")]
        [BranoniaDescription("Splash description")]
        [BranoniaDisplayName("Splash")]
        [BranoniaBrowsable(true)]
        [BranoniaLink()]
        [BranoniaPropertyIgnore]
        public SplashScene Splash { get; set; }

        /// <summary>
        /// Walks the given scene's objects with ForeachMode.None and appends each resource's file
        /// name once, skipping null resources and null names. _resources must already exist;
        /// LinkResources creates it before calling this.
        /// </summary>
        private void LinkSceneResources(BasicScene scene)
        {
            scene.Foreach(o =>
            {

                var resources = o.GetResources();
                if (resources == null) return;
                foreach (var resource in resources)
                {
                    if (resource == null || resource.FileName == null)
                        continue;
                    if (!_resources.Contains(resource.FileName)) _resources.Add(resource.FileName);
                }
            }, ForeachMode.None);
        }

        public override void ExecuteUpdate(SceneManagerUpdateMode updateMode, int frameId, float time, bool allowBehaviorsUpdate)
        {
            // The Gui is updated before the main scene on every frame.
            if (Gui != null) Gui.ExecuteUpdate(updateMode, frameId, time, allowBehaviorsUpdate);
            base.ExecuteUpdate(updateMode, frameId, time, allowBehaviorsUpdate);
        }

        public override void ResetData()
        {
            base.ResetData();
            if (Gui != null) Gui.ResetData();
            // Clears the static touch delegate so no handler stays attached after the reset.
            InputTouchController.TouchDelegate = null;
        }

        public override void RiseBackPressed(SceneManagerUpdateMode updateMode)
        {
            // In SplashOnly mode only the splash receives the back press. In every other mode the
            // main scene handles it first, then the Gui, and the splash is not told.
            if (updateMode == SceneManagerUpdateMode.SplashOnly)
            {
                if (Splash != null) Splash.RiseBackPressed(updateMode);
            }
            else
            {
                base.RiseBackPressed(updateMode);
                if (Gui != null) Gui.RiseBackPressed(updateMode);
            }
        }

        public override float SafeZoneLeft
        {
            get { return base.SafeZoneLeft; }
            set
            {
                // The value is copied to the subscenes linked at the moment it is set. A Gui or
                // Splash assigned later, for example by AttachEvents, does not receive it.
                base.SafeZoneLeft = value;
                if (Splash != null) Splash.SafeZoneLeft = value;
                if (Gui != null) Gui.SafeZoneLeft = value;
            }
        }

        public override float SafeZoneRight
        {
            get { return base.SafeZoneRight; }
            set
            {
                base.SafeZoneRight = value;
                if (Splash != null) Splash.SafeZoneRight = value;
                if (Gui != null) Gui.SafeZoneRight = value;
            }
        }

        public override float ViewPortWidth
        {
            get { return base.ViewPortWidth; }
            set
            {
                base.ViewPortWidth = value;
                if (Splash != null) Splash.ViewPortWidth = value;
                if (Gui != null) Gui.ViewPortWidth = value;
            }
        }

        public override float ViewPortHeight
        {
            get { return base.ViewPortHeight; }
            set
            {
                base.ViewPortHeight = value;
                if (Splash != null) Splash.ViewPortHeight = value;
                if (Gui != null) Gui.ViewPortHeight = value;
            }
        }

        public override CameraPerspective GetCamera(RenderQueues queues, int viewPortWidth, int viewPortHeight)
        {
            // The queue picks the scene. The Gui camera is also stored as Gui.ApplyedCamera, which
            // SceneToGui and GuiToScene read. If the matching subscene is missing, the request
            // falls through to the main scene's camera.
            if (queues == RenderQueues.GuiRenderQueue)
            {
                if (Gui != null)
                {
                    var ret = Gui.GetCamera(queues, viewPortWidth, viewPortHeight);
                    Gui.ApplyedCamera = ret;
                    return ret;
                }
            }
            else if (queues == RenderQueues.SplashRenderQueue)
            {
                if (Splash != null)
                {
                    return Splash.GetCamera(queues, viewPortWidth, viewPortHeight);
                }
            }
            return base.GetCamera(queues, viewPortWidth, viewPortHeight);
        }

        [BranoniaBrowsable(false)]
        public override Texture BackgroundImage
        {
            get { return _backgroundTexture; }
        }


        public override void InstanciateBehavior()
        {
            base.InstanciateBehavior();
            // Splash behaviors are not created here; only the main scene and the Gui get them.
            if (Gui != null) Gui.InstanciateBehavior();
        }

        public override void ForeachVisualObject(Action<VisualObject> action, bool subscenes = true)
        {
            base.ForeachVisualObject(action, subscenes);
            // The Gui is visited after the main scene's objects and with its own default subscenes
            // flag. The splash is never visited.
            if (subscenes && Gui != null) Gui.ForeachVisualObject(action);
        }

        public override void ForeachVisualObject<T>(Action<VisualObject, T> action, T args, bool subscenes = true)
        {
            base.ForeachVisualObject(action, args, subscenes);
            if (subscenes) Gui?.ForeachVisualObject(action, args);
        }

        public override void UpdateCamera(float time, float lag)
        {
            base.UpdateCamera(time, lag);
            if (Gui != null) Gui.UpdateCamera(time, lag);
        }

        /// <summary>
        /// The awaits run one after the other, so the Gui starts suspending only after the main
        /// scene has finished.
        /// </summary>
        public override async Task Suspend()
        {
            await base.Suspend();
            if (Gui != null) await Gui.Suspend();
        }

        public override async Task ResumeSuspended()
        {
            await base.ResumeSuspended();
            if (Gui != null) await Gui.ResumeSuspended();
        }

        public override void Reset(bool lite = false)
        {
            // Keeps the subscene links across base.Reset, so the scene points at the same Gui and
            // Splash afterwards whatever the base reset does to them.
            var scene = Gui;
            var splash = Splash;
            base.Reset(lite);
            Gui = scene;
            Splash = splash;
            InputTouchController.TouchDelegate = null;
        }

        public override void SaveLocalState(bool lite = false)
        {
            var scene = Gui;
            var splash = Splash;
            // The links are cut so the base save does not include the subscenes, then restored.
            // There is no try/finally, so if base.SaveLocalState throws, Gui and Splash stay null.
            Gui = null;
            Splash = null;
            base.SaveLocalState(lite);
            Gui = scene;
            Splash = splash;
        }

        /// <summary>
        /// Starts with a fresh bus, so the EventBus getter works on a new scene before any bus is
        /// assigned.
        /// </summary>
        public EventBus EventBusData = new EventBus();

        /// <summary>
        /// Builds an unowned scene with an empty name on the main render queue.
        /// </summary>
        public GameScene()
            : base(null, "", RenderQueues.MainRenderQueue)
        {

        }

        public GameScene(DataPackage ownerPackage, string name)
            : base(ownerPackage, name, RenderQueues.MainRenderQueue)
        {

        }

        private void LinkResources()
        {
            _resources = new List<string>();
            LinkSceneResources(this);
            if (Gui != null) LinkSceneResources(Gui);
            if (Splash != null) LinkSceneResources(Splash);
        }

        public List<string> GetLinkedResources()
        {
            // Built once on first call; later calls return the same cached list.
            if (_resources == null) LinkResources();
            return _resources;
        }

        public override EventBus GetEventBus()
        {
            return EventBusData;
        }

        /// <summary>
        /// Unlike the EventBus setter, this stores the bus without setting its Scene link and
        /// accepts null, which SceneContent.Remove relies on.
        /// </summary>
        public override void SetEventBus(EventBus eventBus)
        {
            EventBusData = eventBus;
        }

        public override BasicScene CreateEmptyInstance()
        {
            // Only the name is carried over; layers, subscenes and the event bus are fresh.
            return new GameScene { Name = Name };
        }

        public override void AttachEvents(BasicScene scene)
        {
            base.AttachEvents(scene);
            var gsc = scene as GameScene;
            if (gsc != null)
            {
                // Shares the other scene's bus and subscenes by reference. Going through the
                // EventBus setter repoints that shared bus's Scene to this scene until the other
                // scene reads its own EventBus again.
                EventBus = gsc.EventBus;
                Splash = gsc.Splash;
                Gui = gsc.Gui;
            }
        }

        public override void DetachEvents(BasicScene scene)
        {
            base.DetachEvents(scene);
            // Gives this scene a fresh bus and drops both subscene links, whatever type the other
            // scene is.
            EventBus = new EventBus();
            Splash = null;
            Gui = null;
        }

        public override VisualObject FindObjectById(string objectName)
        {
            // The Gui is searched first, so when a Gui object and a layer object share an id, the
            // Gui object is returned. Layers are then searched in list order. The splash is never
            // searched, and Layers must not be null.
            if (Gui != null)
            {
                var go = Gui.FindObjectById(objectName);
                if (go != null) return go;
            }
            foreach (var layer in Layers)
            {
                var go = layer.FindObjectById(objectName);
                if (go != null) return go;
            }
            return null;
        }

        public void ApplyRgbTransform(RgbTransform transform)
        {
        }


        public void InvalidateApplyedCamera()
        {
            // Requests the main and GUI cameras and discards the results. The calls are made for
            // their effect on the applied cameras, which SceneToGui and GuiToScene read right
            // after.
            SceneManager sm = Services.Locate<SceneManager>();
            if (sm != null)
            {
                sm.GetCamera(RenderQueues.MainRenderQueue);
            }
            if (sm != null)
            {
                sm.GetCamera(RenderQueues.GuiRenderQueue);
            }
        }

        public float ProjectSizeToZ0(float size, float z)
        {
            // Scales the size by similar triangles from the camera position onto the plane z = 0.
            // With the camera at z = -10, an object at z = 10 gives size * 10 / 20, half its size,
            // and an object at z = 0 keeps its size. An object at the camera's own depth divides
            // by zero.
            var pivot = Camera.AbsolutePosition;
            return size * (-pivot.z) / (z - pivot.z);
        }

        public Vector2 ProjectToZ0(Vector position)
        {
            // Moves the point along the line from the camera through the position until it meets z
            // = 0. With the camera at (0,0,-10) and the position at (4,2,10), the offset is
            // (4,2,20); times 10 it becomes (40,20,200), divided by 20 it is (2,1,10), and adding
            // the camera gives (2,1,0), so the result is (2,1).
            var pivot = Camera.AbsolutePosition;
            var vect = position - pivot;
            vect = vect * (-pivot.z);
            vect = vect / (position.z - pivot.z);
            return (pivot + vect).ToVector2();
        }

        public Vector2 SceneToGui(Vector2 position)
        {
            InvalidateApplyedCamera();
            // The scene point is taken at z = 0 and passed through the main camera's Transform.
            Vector v = Matrix.Transform(position.ToVector3(0), ApplyedCamera.Transform);
            if (Gui != null)
            {
                // Takes the depth of the Gui origin under the Gui camera and puts the point at
                // that depth, so the Gui camera's UnTransform maps it onto the GUI plane. Without
                // a Gui, the main-camera coordinates are returned unchanged.
                var g0 = Matrix.Transform(Vector.Empty, Gui.ApplyedCamera.Transform);
                v.z = g0.z;
                return Matrix.Transform(v, Gui.ApplyedCamera.UnTransform).ToVector2();
            }
            return v.ToVector2();
        }

        public Vector2 GuiToScene(Vector2 position)
        {
            InvalidateApplyedCamera();
            Vector v = position.ToVector3(0);
            if (Gui != null)
            {
                // This is the reverse of SceneToGui: the GUI point goes through the Gui camera, is
                // set to the depth of the main scene's origin, then goes through the main camera's
                // UnTransform. Without a Gui, only the main camera's UnTransform is applied.
                var ret = Matrix.Transform(v, Gui.ApplyedCamera.Transform);
                var g0 = Matrix.Transform(Vector.Empty, ApplyedCamera.Transform);
                ret.z = g0.z;
                return Matrix.Transform(ret, ApplyedCamera.UnTransform).ToVector2();
            }
            return Matrix.Transform(v, ApplyedCamera.UnTransform).ToVector2();
        }

        public void NullScenesLink()
        {
            // SceneContent.Remove uses this to detach the subscene links under the ScenesLinks
            // flag.
            Gui = null;
            Splash = null;
        }
    }

    [GenerateBooster]
    public class EventContainer
    {
        public EventBus EventBus;
    }
}
