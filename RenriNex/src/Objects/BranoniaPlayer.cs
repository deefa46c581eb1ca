/*
 * Drives a standalone run of a package. The player owns a BranoniaContext, loads the package from
 * its own game files cache, starts the first scene and forwards each frame's time to the
 * SceneManager. Load starts LoadInternal without waiting for it. Once the start scene plays, a
 * CurrentSceneChanged handler plays each new scene and resets the data of all other scenes. A
 * separate static path deserializes package.pkg and each GUI and splash scene file, collecting
 * their object sources in the shared ObjectsSources list. Graphics managers are tracked together
 * with their cameras as unique pairs.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using RenriNex.Engine.Content;
using RenriNex.Engine.Graphics;
using RenriNex.Engine.Serialization;
using RenriNex.GameServices;
using RenriNex.Mathematics;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui;
using RenriNex.Objects.Models.Scenes;
using RenriNex.Platform;
using RenriNex.Platform.Rendering;
using RenriNex.Utilities;

namespace RenriNex.Objects
{
    public class BranoniaPlayer
    {
        private readonly BranoniaContext _context;

        public BranoniaContext Context => _context;

        private IRenderDriver Driver => PlatformFacade.Driver;

        public IObjectsSource Source;
        private readonly IGameFilesCache _gameFilesCache = GameFiles.CreateFilesCache();
        private MouseMotionState _prevMouseState = new MouseMotionState();

        private readonly List<GraphicsManagerContainer> _graphicsContainers = new List<GraphicsManagerContainer>();
        private CameraPerspective _camera = new CameraPerspective();
        private CameraPerspective _cameraGui = new CameraPerspective();
        private CameraPerspective _cameraSplash = new CameraPerspective();

        public Color BackGround = Color.Black;

        public BranoniaPlayer(IRenderDriver driver, string contentPath)
        {
            _context = new BranoniaContext(contentPath);
            // The context's own graphics manager is registered with a null camera.
            AddGraphicsManager(_context.GraphicsManager, null);
        }

        public const string SceneExt = ".moonscene";

        public static List<IObjectsSource> ObjectsSources;


        /// <summary>
        /// Scene files are named prefix + scene name + ".moonscene". The first matching type
        /// decides the prefix, and any other scene gets "scene_"; for example, a GuiScene named
        /// "hud" gives "gui_hud.moonscene".
        /// </summary>
        public static string GetScenePrefix(BasicScene scene)
        {
            if (scene is GameScene)
                return "game_";
            if (scene is GuiScene)
                return "gui_";
            if (scene is SplashScene)
                return "splash_";


            return "scene_";
        }

        /// <summary>
        /// Deserializes the scene file, adds its object source to newSources and attaches the
        /// loaded scene's events to the existing scene object. A missing file is skipped, leaving
        /// newSources unchanged.
        /// </summary>
        public void LoadScene(BasicScene scene, IObjectsSource source, List<IObjectsSource> newSources)
        {
            var stream = _context.SceneManager.Content.OpenStream(Path.Combine(GetScenePrefix(scene) + scene.Name + SceneExt));
            if (stream == null)
                return;
            using (stream)
            {
                var newContainer = BranoniaSerializer.Instance.DeserializeContainer(stream, false, source, false);
                newSources.Add(newContainer.ObjectsSource);
                scene.AttachEvents(newContainer.Result as BasicScene);
            }
        }
        /// <summary>
        /// Static twin of the instance overload; it takes the context explicitly so the static
        /// LoadPackage can call it without a player.
        /// </summary>
        public static void LoadScene(BranoniaContext context, BasicScene scene, IObjectsSource source, List<IObjectsSource> newSources)
        {
            var stream = context.SceneManager.Content.OpenStream(Path.Combine(GetScenePrefix(scene) + scene.Name + SceneExt));
            if (stream == null)
                return;
            using (stream)
            {
                var newContainer = BranoniaSerializer.Instance.DeserializeContainer(stream, false, source, false);
                newSources.Add(newContainer.ObjectsSource);
                scene.AttachEvents(newContainer.Result as BasicScene);
            }
        }

        /// <summary>
        /// This method is async void, so failures are caught and logged here; otherwise they would
        /// surface on the synchronization context rather than reaching a caller.
        /// </summary>
        public async void SignIn()
        {
            try
            {
                await GameServiceFacade.SignIn();
            }
            catch (Exception ex)
            {
                Log.Instance.Exception(ex);
            }
        }

        /// <summary>
        /// Follows the same cache, map, types and package order as the context's runtime loader,
        /// but returns silently on a missing package and logs any exception. The start scene comes
        /// from settings, or "menu" when that setting is null.
        /// </summary>
        public async void LoadInternal()
        {
            try
            {
                _gameFilesCache.LoadCache(_context.SceneManager.Content);
                var map = _gameFilesCache.LoadMap(_context.SceneManager.Content);
                _gameFilesCache.LoadTypes(_context.SceneManager.Content);
                var dataPackage = _gameFilesCache.LoadPackage(_context.SceneManager.Content);
                if (dataPackage == null)
                    return;
                Context.SceneManager.GameFilesCache = _gameFilesCache;
                Context.SceneManager.ScenesMap = map;
                _context.LoadPackage(dataPackage, false);

                await _context.SceneManager.PlaySceneAsync(Settings.Default.StartScene ?? "menu");
                SignIn();
                // Subscribed only after the start scene plays, so only later scene changes go
                // through this handler. Each change plays the new scene, then resets every other
                // scene in the package.
                _context.Delegate.CurrentSceneChanged += async (sender, e) =>
                {
                    await _context.SceneManager.PlaySceneAsync(e.NewValue.Name);
                    foreach (var scene in dataPackage.Scenes)
                        if (scene != e.NewValue)
                            scene.ResetData();
                };
            }
            catch (Exception ex)
            {
                Log.Instance.Exception(ex);
            }
        }

        [System.Diagnostics.Conditional("DEBUG")]
        public void CreateDebugScene(DataPackage dataPackage)
        {
        }

        /// <summary>
        /// Holds the container from the most recent static LoadPackage call.
        /// </summary>
        public static DeserializeContainer PackageContainer;


        /// <summary>
        /// Reads package.pkg and loads only the GUI and splash scene files, each adding its object
        /// source to the shared static ObjectsSources list after the package's own source. The
        /// current scene becomes the first scene named "sc_menu" or "menu", otherwise it stays as
        /// deserialized. Scene links are updated last. Returns null if the file does not hold a
        /// DataPackage.
        /// </summary>
        public static DataPackage LoadPackage(BranoniaContext context)
        {
            using (Stream stream = context.SceneManager.Content.OpenStream("package.pkg"))
            {
                var container = PackageContainer = BranoniaSerializer.Instance.DeserializeContainer(stream, false);
                var package = container.Result as DataPackage;
                if (package == null)
                    return null;

                // Registering object to relation with sources for reverce-serialization

                var sources = ObjectsSources;
                sources.Add(container.ObjectsSource);
                foreach (var scene in package.GuiScenes)
                    LoadScene(context, scene, container.ObjectsSource, sources);

                foreach (var scene in package.SplashScenes)
                    LoadScene(context, scene, container.ObjectsSource, sources);

                var scource = new Source(sources);
                package.PlayMode = true;
                package.CurrentScene = package.Scenes.FirstOrDefault(s => s.Name == "sc_menu" || s.Name == "menu") ?? package.CurrentScene;
                Updates.UpdateScenesLinks(package);
                return package;
            }
        }


        /// <summary>
        /// Returns as soon as LoadInternal reaches its first incomplete await, so callers cannot
        /// wait for loading to finish.
        /// </summary>
        public void Load()
        {
            LoadInternal();
        }

        /// <summary>
        /// Adds the pair only if no container already holds the same manager and camera, so
        /// repeated calls add nothing.
        /// </summary>
        public void AddGraphicsManager(GraphicsManager graphicsManager, CameraBase camera)
        {
            if (
                _graphicsContainers.FirstOrDefault(t => t.Camera == camera && t.GraphicsManager == graphicsManager) ==
                null)
                _graphicsContainers.Add(new GraphicsManagerContainer(graphicsManager, camera));
        }

        /// <summary>
        /// Removes the first matching pair and ignores pairs that are not registered.
        /// </summary>
        public void RemoveGraphicsManager(GraphicsManager graphicsManager, CameraBase camera)
        {
            var container =
                _graphicsContainers.FirstOrDefault(t => t.Camera == camera && t.GraphicsManager == graphicsManager);
            if (container != null)
                _graphicsContainers.Remove(container);
        }

        /// <summary>
        /// Does nothing until a package is loaded. The raw frame time goes to
        /// Settings.LastUpdateTime before clamping. A 0.05 s frame is then cut to 0.03 s, so the
        /// scene never advances more than 0.03 s per call.
        /// </summary>
        public void Update(float time)
        {
            if (_context.Package == null)
                return;
            Settings.LastUpdateTime = time;
            if (time > 0.03f)
                time = 0.03f; // min fps = 30

            _time += time;
            _context.Package.PlayMode = true;
            _context.SceneManager.UpdateScene(_time);
            Statistics.Instance.Time += time;
            // Resetting _time here means no time carries over between calls.
            _time = 0;
        }

        private float _time;
    }

    /// <summary>
    /// Pairs a graphics manager with the camera it is registered with; the camera may be null.
    /// </summary>
    class GraphicsManagerContainer
    {
        public GraphicsManager GraphicsManager;
        public CameraBase Camera;

        public GraphicsManagerContainer(GraphicsManager graphicsManager, CameraBase camera)
        {
            GraphicsManager = graphicsManager;
            Camera = camera;
        }
    }
}
