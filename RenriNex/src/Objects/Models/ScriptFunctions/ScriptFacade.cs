/*
 * Gives script functions one shared entry point to a data package. The constructor builds every
 * function group with this facade, so all of them resolve scenes, objects, layers, components and
 * resources through it. Scene resolution starts from ScriptScene, or from the package's current
 * scene when ScriptScene is unset. It is then narrowed into a game, GUI or splash scene by the
 * context last given to SetSceneContext. Most lookups throw ScriptException naming what is
 * missing, while the Silent and by-path variants return the search result for a missing object.
 * Scene and prefab loading are forwarded to optional runtime delegates on the package, and
 * FindProcedure turns a named event-bus action into a graph procedure description.
 */
#region Using

using System;
using RenriNex.Script.NativeExecutor;
using System.Linq;
using System.Threading.Tasks;
using FarseerPhysics.Dynamics;
using Newtonsoft.Json;
using RenriNex.Core;
using RenriNex.Mathematics;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Components.Animations;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Resources;
using RenriNex.Objects.Models.Scenes;
using RenriNex.Script;
using RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes;
using RenriNex.Utilities;
using BasicScene = RenriNex.Objects.Models.Scenes.BasicScene;

#endregion

namespace RenriNex.Objects.Models.ScriptFunctions
{
        public class ScriptFacade : IRiser
        {
                public static BasicScene[] ScenesForValidation = new BasicScene[] { };

                public Script Script { get; private set; }

                public Game Game { get; private set; }

                public Entity Entity { get; private set; }

                public Music Music { get; private set; }

                public TransformAnimation TransformAnimation { get; private set; }

                public SpriteAnimation SpriteAnimation { get; private set; }

                public SkeletalAnimation SkeletalAnimation { get; private set; }

                public Sound Sound { get; private set; }

                public Variable Variable { get; private set; }

                public Bool Bool { get; private set; }

                public ScriptMath ScriptMath { get; private set; }

                public Text ScriptText { get; private set; }

                public Animation Animation { get; private set; }

                public Billing Billing { get; private set; }

                /// <summary>
                /// Unlike the other members it is settable. Every lookup and delegate call below
                /// dereferences it, so it must be non-null before they run.
                /// </summary>
                public DataPackage Package { get; set; }

                /// <summary>
                /// Scene the running script belongs to. When set, it replaces Package.CurrentScene
                /// as the starting point for every scene resolution.
                /// </summary>
                public BasicScene ScriptScene;

                public ScriptContext ScriptContext;

                /// <summary>
                /// Set only by SetSceneContext. Until then it holds the enum's default value, and
                /// it persists across calls.
                /// </summary>
                private SceneContext _sceneContext;

                /// <summary>
                /// Passes ScriptScene, or the package's current scene when that is null, to the
                /// static overload. The result may be null.
                /// </summary>
                public BasicScene GetScene(SceneContext sceneContext)
                {
                        var initialScene = ScriptScene ?? Package.CurrentScene;

                        return GetScene(Package, initialScene, sceneContext);
                }

                /// <summary>
                /// Maps a starting scene to the scene for the given context. For Game, a GuiScene
                /// gives way to the package's current scene, and anything else, null included,
                /// comes back unchanged. For Gui, a GuiScene is kept and a GameScene yields its
                /// Gui. For Splash, a SplashScene is kept and a GameScene yields its Gui. Every
                /// other combination, or an unlisted context, returns null.
                /// </summary>
                public static BasicScene GetScene(DataPackage package, BasicScene scene, SceneContext sceneContext)
                {
                        GameScene gameScene = null;

                        switch (sceneContext)
                        {
                                case SceneContext.Game:

                                        if (scene is GuiScene)
                                        {
                                                return package.CurrentScene;
                                        }
                                        return scene;

                                case SceneContext.Gui:

                                        if (scene is GuiScene)
                                        {
                                                return scene;
                                        }

                                        gameScene = scene as GameScene;

                                        if (gameScene != null)
                                        {
                                                return gameScene.Gui;
                                        }

                                        break;

                                case SceneContext.Splash:

                                        if (scene is SplashScene)
                                        {
                                                return scene;
                                        }

                                        gameScene = scene as GameScene;

                                        if (gameScene != null)
                                        {
                                                return gameScene.Gui;
                                        }

                                        break;
                        }

                        return null;
                }

                /// <summary>
                /// Scene used by GetLayer and the GetObject lookups: the context-resolved scene, or
                /// the unresolved starting scene when resolution gives null. Example: with context
                /// Gui and a SplashScene as ScriptScene, resolution returns null, so the
                /// SplashScene itself is used.
                /// </summary>
                public BasicScene Scene
                {
                        get
                        {
                                var scene = GetScene(_sceneContext);

                                if (scene != null)
                                {
                                        return scene;
                                }

                                return ScriptScene ?? Package.CurrentScene;
                        }
                }

                /// <summary>
                /// Throws ScriptException both when no scene resolves and when the path matches no
                /// layer, so callers never receive null.
                /// </summary>
                public Layer GetLayer(string layerPath)
                {
                        var scene = Scene;
                        if (scene == null)
                        {
                                throw new ScriptException("CurrentScene is null, could not find layer " + layerPath);
                        }
                        var re = scene.FindLayerByPath(layerPath);
                        if (re == null)
                        {
                                throw new ScriptException("Could not find layer " + layerPath);
                        }
                        return re;
                }

                /// <summary>
                /// The load calls only forward to optional runtime delegates on the package; with
                /// no delegate set they do nothing.
                /// </summary>
                public void LoadPrefab(string sceneName)
                {
                        Package.Delegate.RuntimeLoadPrefabScene?.Invoke(sceneName);
                }

                public void LoadScene(string sceneName)
                {
                        Package.Delegate.RuntimeLoadScene?.Invoke(sceneName);
                }

                public void LoadSceneWithSplash(string sceneName, string splashName)
                {
                        Package.Delegate.RuntimeLoadSceneWithSplash?.Invoke(sceneName, splashName);
                }

                /// <summary>
                /// Awaits the runtime's async loader when one is set; otherwise the returned task
                /// completes without loading anything.
                /// </summary>
                public async Task LoadSceneAsync(string sceneName)
                {
                        if (Package.Delegate.RuntimeLoadSceneAsync != null)
                        {
                                await Package.Delegate.RuntimeLoadSceneAsync(sceneName);
                        }
                }

                /// <summary>
                /// Searches the package by name rather than the current scene, and throws instead
                /// of returning null.
                /// </summary>
                public BasicScene GetScene(string sceneName)
                {
                        var scene = Package.FindSceneByName(sceneName, true);
                        if (scene == null)
                        {
                                throw new ScriptException("Could not find scene " + sceneName);
                        }
                        return scene;
                }

                /// <summary>
                /// Throws only when no scene resolves. The search result is returned unchanged
                /// whether or not an object was found, and unlike GetObject a null name is passed
                /// on to the search.
                /// </summary>
                public VisualObject GetObjectSilent(string objectName)
                {
                        var scene = Scene;
                        if (scene == null)
                        {
                                throw new ScriptException("CurrentScene is null, could not find object " + objectName);
                        }
                        return scene.FindObjectByName(objectName);
                }

                /// <summary>
                /// A null scene gives null here rather than an exception.
                /// </summary>
                public VisualObject GetObjectByPath(BasicScene scene, string path)
                {
                        return scene?.FindObjectByPath(path);
                }

                /// <summary>
                /// The three by-path lookups differ only in the context passed to GetScene. Each
                /// throws when that context resolves to no scene, but a path matching nothing
                /// returns the search result instead of throwing. Unlike Scene, they never fall
                /// back to the unresolved starting scene.
                /// </summary>
                public VisualObject GetGameObjectByPath(string path)
                {
                        var scene = GetScene(SceneContext.Game);
                        if (scene == null)
                        {
                                throw new ScriptException("CurrentScene is null, could not find object " + path);
                        }
                        return GetObjectByPath(scene, path);
                }

                public VisualObject GetGuiObjectByPath(string path)
                {
                        var scene = GetScene(SceneContext.Gui);
                        if (scene == null)
                        {
                                throw new ScriptException("CurrentScene is null, could not find object " + path);
                        }
                        return GetObjectByPath(scene, path);
                }

                public VisualObject GetSplashObjectByPath(string path)
                {
                        var scene = GetScene(SceneContext.Splash);
                        if (scene == null)
                        {
                                throw new ScriptException("CurrentScene is null, could not find object " + path);
                        }
                        return GetObjectByPath(scene, path);
                }

                /// <summary>
                /// A null name returns null, but only after the scene check, so a missing scene
                /// still throws.
                /// </summary>
                public VisualObject GetObject(string objectName)
                {
                        var scene = Scene;
                        if (scene == null)
                        {
                                throw new ScriptException("CurrentScene is null, could not find object " + objectName);
                        }
                        if (objectName == null)
                        {
                                return null;
                        }
                        return scene.FindObjectByName(objectName);
                }

                /// <summary>
                /// Throws with the path and the requested type's full name when the package has no
                /// resource of type T at that path.
                /// </summary>
                public T FindResourceByPath<T>(string path) where T : Resource
                {
                        var t = Package.FindResourceByPath<T>(path);
                        if (t == null)
                        {
                                throw new ScriptException(string.Format("Could not find resource {0} of type {1}", path, typeof(T).FullName));
                        }
                        return t;
                }

                /// <summary>
                /// Throws with the component name, its type and the owning object's name when the
                /// object has no matching component.
                /// </summary>
                public T FindComponent<T>(BasicSceneObject o, string componentName) where T : ObjectComponent
                {
                        var t = o.FindComponent<T>(componentName);
                        if (t == null)
                        {
                                throw new ScriptException(string.Format("Could not find component {0} of type {1} in object {2}", componentName, typeof(T).FullName, o.Name));
                        }
                        return t;
                }

                public T GetObject<T>(string objectName) where T : VisualObject
                {
                        var scene = Scene;
                        if (scene == null)
                        {
                                throw new ScriptException("CurrentScene is null, could not find object " + objectName);
                        }

                        // The as cast makes an object of the wrong type count as missing, so both
                        // cases throw the same could-not-find message.
                        var t = scene.FindObjectByName(objectName) as T;
                        if (t == null)
                        {
                                throw new ScriptException(string.Format("Could not find object {0} of type {1}", objectName, typeof(T).FullName));
                        }
                        return t;
                }

                /// <summary>
                /// Package is assigned before any executor is built. Each executor receives this
                /// same instance, so all of them share its package, ScriptScene and scene context.
                /// </summary>
                public ScriptFacade(DataPackage package)
                {
                        Package = package;
                        Script = new Script(this);
                        Game = new Game(this);
                        Entity = new Entity(this);
                        TransformAnimation = new TransformAnimation(this);
                        SpriteAnimation = new SpriteAnimation(this);
                        SkeletalAnimation = new SkeletalAnimation(this);
                        Music = new Music(this);
                        Sound = new Sound(this);
                        Variable = new Variable(this);
                        ScriptMath = new ScriptMath(this);
                        ScriptText = new Text(this);
                        Animation = new Animation(this);
                        Billing = new Billing(this);
                        Bool = new Bool(this);
                }

                public object Rise(string actionName, object[] parameters)
                {
                        if (ScriptScene is GameScene gameScene)
                        {
                                gameScene.EventBus.FirstOrDefault(b => b.ActionName == actionName);
                        }

                        return null;
                }

                /// <summary>
                /// Only runs when the Game context resolves to a GameScene. Returns null when there
                /// is no such scene, no matching action, or the handler's script has no graph
                /// schema.
                /// </summary>
                public ScriptNodeExecuteProcedure FindProcedure(string actionName)
                {
                        if (GetScene(SceneContext.Game) is GameScene gameScene)
                        {
                                // The search covers the game scene's bus, then its GUI scene's,
                                // then the package's shared scripts container. The ?? chain stops
                                // at the first match, so a game-scene action hides same-named
                                // actions in the GUI and shared buses.
                                var actionNode = gameScene.EventBus.FirstOrDefault(b => b.ActionName == actionName) ??
                                                 gameScene.Gui?.EventBus?.FirstOrDefault(b => b.ActionName == actionName) ??
                                                 gameScene.Package?.SharedScriptsContainer?.EventBus?.FirstOrDefault(b => b.ActionName == actionName);

                                if (actionNode == null)
                                {
                                        return null;
                                }

                                var graphSchema = actionNode.EventHandler.Script.GraphSchema;

                                if (graphSchema == null)
                                {
                                        return null;
                                }

                                var entry = new ScriptNodeExecuteProcedure
                                {
                                        GraphSchemaBuild = actionNode.EventHandler.Script.FullBuild,
                                        Url = graphSchema.Url
                                };

                                // Every GraphNodeInputModel node in the schema becomes a
                                // parameter, in node order, and ids and names are parallel arrays
                                // sharing an index. Example: input nodes A with id 7, then B with
                                // id 9, give ParametersIds [7, 9] and ParametersNames [A, B].
                                var inputs = graphSchema.Nodes.OfType<GraphNodeInputModel>().ToArray();
                                entry.ParametersNames = new string[inputs.Length];
                                entry.ParametersIds = new string[inputs.Length];

                                for (int i = 0; i < inputs.Length; i++)
                                {
                                        entry.ParametersIds[i] = inputs[i].Id;
                                        entry.ParametersNames[i] = inputs[i].Name;
                                }

                                return entry;
                        }
                        return null;
                }

                public BranoniaScript ScriptEngine => Package.Script;

                /// <summary>
                /// Returns false for any BasicSceneObject and true for everything else, null
                /// included, because the is test fails on null.
                /// </summary>
                public bool ValidateObject(object o)
                {
                        if (o is BasicSceneObject)
                        {
                                return false;
                        }
                        return true;
                }

                /// <summary>
                /// Changes the scene that Scene, and through it GetLayer and the GetObject lookups,
                /// resolve to for every executor sharing this facade, until called again.
                /// </summary>
                public void SetSceneContext(SceneContext context)
                {
                        _sceneContext = context;
                }

                public void SetPrefab(Prefab prefab, string sceneName)
                {
                        // The scene name is stored before synchronizing, since this call passes no
                        // scene of its own. The runtime delegate, if set, is told about the prefab
                        // only afterwards.
                        prefab.PrefabSceneName = sceneName;
                        prefab.SynchronizeWithPrefabScene(true);
                        Package.Delegate.RuntimeLoadPrefab?.Invoke(prefab);
                }

                /// <summary>
                /// Same order as SetPrefab, but the prefab scene object is handed over directly and
                /// its Name becomes the stored scene name.
                /// </summary>
                public void SetPrefabFast(Prefab prefab, PrefabScene prefabScene)
                {
                        prefab.PrefabSceneName = prefabScene.Name;
                        prefab.SynchronizeWithPrefabSceneFast(prefabScene, true);
                        Package.Delegate.RuntimeLoadPrefab?.Invoke(prefab);
                }

                /// <summary>
                /// Same steps as SetPrefabFast, using the modern synchronization routine instead.
                /// </summary>
                public void SetPrefabModern(Prefab prefab, PrefabScene prefabScene)
                {
                        prefab.PrefabSceneName = prefabScene.Name;
                        prefab.SynchronizeWithPrefabSceneModern(prefabScene, true);
                        Package.Delegate.RuntimeLoadPrefab?.Invoke(prefab);
                }
        }
}
