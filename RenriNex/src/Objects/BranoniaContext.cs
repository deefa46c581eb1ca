/*
 * Holds the engine state for one running data package: a shared GraphicsManager, plus a
 * RenderersManager and a SceneManager wired to the same content, and a DataPackageDelegate whose
 * variable save and load hooks point back into this class. A package enters through
 * RuntimeLoadPackageAsync. That method reads the cache, scene map, types and package from the game
 * files cache, copies format options into global Settings, then hands the package to LoadPackage
 * or ReloadPackage. Those methods load persisted variables from variables.pkg in the cache folder,
 * attach the delegate, give the package to the SceneManager and renew its script. Embedded PNG
 * resources are copied into the content's built-in data by name.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using RenriNex.Engine.Content;
using RenriNex.Engine.Graphics;
using RenriNex.Engine.Serialization;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui;
using RenriNex.Platform;
using RenriNex.Utilities;
using Settings = RenriNex.Utilities.Settings;
using Task = System.Threading.Tasks.Task;
using GraphicsCanvas = RenriNex.Engine.Graphics.GraphicsCanvas;
using UIStyle = RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle;

namespace RenriNex.Objects
{
    public class BranoniaContext
    {
        /// <summary>
        /// The static constructor sets this to an EditorPlatform; being static with a public
        /// setter, it is shared by every context and can be replaced afterwards.
        /// </summary>
        public static IPlatform Platform { get; set; }

        /// <summary>
        /// Loads a package and reports progress at 0.25, 0.5, 0.75 and 1 through e.ReportAsync. The
        /// cache, scene map and types are loaded before the package itself, and a null package
        /// throws. With e.Reload set, the package goes through ReloadPackage, which skips the
        /// embedded UI resources; otherwise LoadPackage runs with saveLocalState false.
        /// </summary>
        public async Task<DataPackage> RuntimeLoadPackageAsync(RuntimeLoadArgs e)
        {
            e.GameFilesCache.LoadCache(SceneManager.Content);
            var map = e.GameFilesCache.LoadMap(SceneManager.Content);
            e.GameFilesCache.LoadTypes(SceneManager.Content);
            await e.ReportAsync(0.25f);
            var dataPackage = e.GameFilesCache.LoadPackage(SceneManager.Content);
            if (dataPackage == null)
                throw new Exception("invalid package");
            dataPackage.BuildTextPacks();
            // The sound format and texture compression requested by the caller replace whatever
            // the package stored, including the Android and iOS options when those sections exist.
            dataPackage.Options.Common.SoundEffectsFormat = e.SoundFormat;
            dataPackage.Options.Common.TextureCompressions = e.TexturesCompression;
            if (dataPackage.Options.Android != null)
                dataPackage.Options.Android.TextureCompression = e.TexturesCompression;
            if (dataPackage.Options.IOS != null)
                dataPackage.Options.IOS.TextureCompression = e.TexturesCompression;

            // Global settings follow the package options, falling back to Wave sound and no
            // texture compression when the options or their common section are null.
            Settings.Default.SoundEffectsFormat = dataPackage.Options?.Common?.SoundEffectsFormat ?? SoundEffectsFormat.Wave;
            var textureFormat = dataPackage.Options?.Common?.TextureCompressions ?? TextureCompressions.None;


            // Maps the package compression onto the platform setting; PvrtcIFormat and PngQuana
            // have empty cases, so the previous PlatformTextureCompressions value stays in place
            // for them.
            switch (textureFormat)
            {
                case TextureCompressions.None:
                    Settings.Default.PlatformTextureCompressions = PlatformTextureCompressions.None;
                    break;
                case TextureCompressions.Pvrtc:
                    Settings.Default.PlatformTextureCompressions = PlatformTextureCompressions.Pvrtc;
                    break;
                case TextureCompressions.Etc2:
                    Settings.Default.PlatformTextureCompressions = PlatformTextureCompressions.Etc2;
                    break;
                case TextureCompressions.Etc1:
                    Settings.Default.PlatformTextureCompressions = PlatformTextureCompressions.Etc1;
                    break;
                case TextureCompressions.PvrtcIFormat:
                    break;
                case TextureCompressions.PngQuana:
                    break;
            }


            // The cache and scene map are stored on the SceneManager before the package is handed
            // to that same SceneManager below.
            SceneManager.GameFilesCache = e.GameFilesCache;
            SceneManager.ScenesMap = map;
            await e.ReportAsync(0.5f);
            // The package is put in play mode before it is loaded or reloaded.
            dataPackage.PlayMode = true;
            if (e.Reload)
                ReloadPackage(dataPackage);
            else
                LoadPackage(dataPackage, false);

            await e.ReportAsync(0.75f);

            // Scripts are read from content only after the package has been attached.
            e.GameFilesCache.LoadScripts(SceneManager.Content);

            // The default locale is copied only when the package has options.
            if (dataPackage.Options != null) Settings.Default.PackageLocale = dataPackage.Options.Common.PackageDefaultLocale;

            await e.ReportAsync(1);
            return dataPackage;
        }

        public DataPackage Package { get; private set; }

        public SceneManager SceneManager { get; private set; }

        public RenderersManager RenderersManager { get; private set; }

        public string ContentFolder { get; private set; }

        public DataPackageDelegate Delegate { get; private set; }

        /// <summary>
        /// One GraphicsManager per context, shared by the RenderersManager and the SceneManager;
        /// BranoniaPlayer also registers it with a null camera.
        /// </summary>
        private readonly GraphicsManager _graphicsManager = new GraphicsManager(true);

        public GraphicsManager GraphicsManager => _graphicsManager;

        /// <summary>
        /// Public field never assigned in this class; it stays null until set from outside.
        /// </summary>
        public GraphicsCanvas.Canvas RuntimeCanvas;

        /// <summary>
        /// Runs once, before the type is first used: installs the editor platform and calls
        /// RegisterTypes.
        /// </summary>
        static BranoniaContext()
        {
            Platform = new EditorPlatform();
            RegisterTypes();
        }

        private static bool _registered;

        /// <summary>
        /// The _registered flag makes TypesRegistrator.Register run at most once, whether the call
        /// comes from the static constructor or from elsewhere.
        /// </summary>
        public static void RegisterTypes()
        {
            if (_registered)
                return;

            TypesRegistrator.Register();

            _registered = true;
        }

        /// <summary>
        /// Construction order matters: the SceneManager needs the RenderersManager, the
        /// RenderersManager then takes the SceneManager's content, and the sprite renderer is built
        /// on that same content.
        /// </summary>
        public BranoniaContext(string contentPath)
        {
            ContentFolder = contentPath;
            RenderersManager = new RenderersManager(_graphicsManager);
            SceneManager = new SceneManager(RenderersManager, _graphicsManager, contentPath);
            RenderersManager.Content = SceneManager.Content;
            _graphicsManager.Renderer = new RenderTargetSpriteRenderer(RenderersManager.Content);
            Delegate = new DataPackageDelegate
            {
                SaveVariables = SaveVariables,
                LoadVariables = LoadVariables
            };
        }

        /// <summary>
        /// Same wiring as the path constructor, but the SceneManager receives an existing
        /// ContentBundle, and contentPath is only kept in ContentFolder.
        /// </summary>
        public BranoniaContext(string contentPath, ContentBundle content)
        {
            ContentFolder = contentPath;
            RenderersManager = new RenderersManager(_graphicsManager);
            SceneManager = new SceneManager(RenderersManager, _graphicsManager, content);
            RenderersManager.Content = SceneManager.Content;
            _graphicsManager.Renderer = new RenderTargetSpriteRenderer(RenderersManager.Content);
            Delegate = new DataPackageDelegate
            {
                SaveVariables = SaveVariables,
                LoadVariables = LoadVariables
            };
        }

        /// <summary>
        /// Reads the manifest resource named path + resourceName + ".png" from this type's assembly
        /// and registers its bytes under the bare resourceName. With the default path and the name
        /// "logo", the stream looked up is "RenriNex.logo.png" and the key is "logo". A missing
        /// resource is logged and skipped.
        /// </summary>
        public void AddBuildInResource(string resourceName, string path = "RenriNex.")
        {
            
            var _assemby = PlatformFacade.Reflector.AssemblyFromType(GetType());


            using (var stream = _assemby.GetManifestResourceStream(path + resourceName + ".png"))
            {
                if( stream == null )
                {
                    Log.Instance.Error("Не найден ресурс " + path + resourceName + ".png");
                    return;
                }

                using (MemoryStream ms = new MemoryStream())
                {
                    // Copies the resource in 1 MiB chunks; Read returning 0 marks the end of the
                    // stream.
                    byte[] buffer = new byte[1048576];
                    int read = 0;
                    while ((read = stream.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        ms.Write(buffer, 0, read);
                    }

                    SceneManager.Content.AddBuilInData(resourceName, ms.ToArray());
                    
                }
                
            }
        }

        public void LoadBuildInFont()
        {
            if (PlatformFacade.Folders == null)
                return;
        }

        /// <summary>
        /// Registers seven default UI style images from the UIStyle default resource namespace;
        /// nothing is registered when platform folders are unavailable.
        /// </summary>
        public void LoadBuildInEmbededResources()
        {
            if (PlatformFacade.Folders == null)
                return;
            AddBuildInResource("background(A4303FEC-CE55-4137-949A-40CE07F88B85)", "RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.DefaultResource.");
            AddBuildInResource(UIStyle.DefaultConfig.CheckBox.CheckedID, "RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.DefaultResource.");
            AddBuildInResource(UIStyle.DefaultConfig.CheckBox.UncheckedID, "RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.DefaultResource.");
            AddBuildInResource(UIStyle.DefaultConfig.CheckBox.UnknownID, "RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.DefaultResource.");
            AddBuildInResource("left(060940DD-4BDD-41DE-B8E7-D1D47BB39150)", "RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.DefaultResource.");
            AddBuildInResource("right(BEBFED61-907E-4FB7-87D4-A7A9FD32E316)", "RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.DefaultResource.");
            AddBuildInResource(UIStyle.DefaultConfig.Slider.CursorID, "RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.DefaultResource.");
        }

        /// <summary>
        /// Загружает глобально только те переменные, которые определены в save-файле (Branonia как движок)
        /// </summary>
        private void LoadVariables(object sender, ChangeObjectEventArgs<Variables> e)
        {
            try
            {
                // Without platform folders, the variables are left untouched. A missing file
                // resets Items to an empty list, and a file that does not deserialize to a
                // List<Variable> leaves Items as they were.
                if (PlatformFacade.Folders == null)
                    return;
                var folder = PlatformFacade.Folders.CacheFolder;
                string path = Path.Combine(folder, "variables.pkg");
                Stream stream = PlatformFacade.Storage.OpenRead(path);
                if (stream != null)
                    using (stream)
                    {
                        var list = BranoniaSerializer.Instance.Deserialize(stream, false, null) as List<Variable>;
                        if (list != null) e.Value.Items = list;
                    }
                else
                    e.Value.Items = new List<Variable>();
            }
            catch (Exception ex)
            {
                // Any read or deserialization failure is logged and swallowed, so package loading
                // continues with whatever Items already held.
                Log.Instance.Exception(ex);
            }
        }

        /// <summary>
        /// Writes e.Value.Items to variables.pkg in the cache folder, the same path LoadVariables
        /// reads. Unlike LoadVariables, it has no folder check or exception handling, so errors
        /// reach the caller.
        /// </summary>
        public void SaveVariables(object sender, ChangeObjectEventArgs<Variables> e)
        {
            var folder = PlatformFacade.Folders.CacheFolder;
            string path = Path.Combine(folder, "variables.pkg");
            using (Stream file = PlatformFacade.Storage.OpenCreate(path))
            {
                BranoniaSerializer.Instance.Serialize(e.Value.Items, file, true);
            }
        }

        public void LoadBuildIn()
        {
            LoadBuildInFont();
        }

        /// <summary>
        /// The lightest of the three package entry points: it loads variables and attaches the
        /// delegate, but does not pass the package to the SceneManager or renew its script. A null
        /// package clears Package and returns.
        /// </summary>
        public void SetPackage(DataPackage package)
        {
            Package = package;
            if (Package == null)
                return;
            Package.EnableHighlighting = true;
            // Variables are loaded through default event args, and Cleanup is called right after
            // the load, before the delegate is attached.
            var args = ChangeObjectEventArgs<Variables>.GetDefault(Package, Package, Package.Variables);
            LoadVariables(null, args);
            ChangeObjectEventArgs<Variables>.Cleanup();
            Package.SetDelegate(Delegate);
        }

        /// <summary>
        /// Like LoadPackage, but without registering built-in resources or the saveLocalState step;
        /// RuntimeLoadPackageAsync uses it when reloading.
        /// </summary>
        public void ReloadPackage(DataPackage package)
        {
            Package = package;
            if (Package == null)
                return;
            Package.EnableHighlighting = true;
            var args = ChangeObjectEventArgs<Variables>.GetDefault(Package, Package, Package.Variables);
            LoadVariables(null, args);
            ChangeObjectEventArgs<Variables>.Cleanup();
            Package.SetDelegate(Delegate);
            SceneManager.SetPackage(Package);
            Package.RenewScript();
        }

        /// <summary>
        /// Загружает пакет графики (Для редактора всегда TRUE)
        /// </summary>
        public void LoadPackage(DataPackage package, bool saveLocalState = true)
        {
            // The order is built-in resources, then variables, then delegate, then SceneManager,
            // then RenewScript. This way the scene manager receives a package that already has its
            // variables and delegate.
            Package = package;
            if (Package == null)
                return;

            LoadBuildInFont();
            LoadBuildInEmbededResources();
            Package.EnableHighlighting = true;
            var args = ChangeObjectEventArgs<Variables>.GetDefault(Package, Package, Package.Variables);
            LoadVariables(null, args);
            ChangeObjectEventArgs<Variables>.Cleanup();

            if (saveLocalState)
            {
                if (Package.Delegate != null) Package.Delegate.Lock = true;
                if (Package.Delegate != null) Package.Delegate.Lock = false;
            }
            Package.SetDelegate(Delegate);
            SceneManager.SetPackage(Package);
            Package.RenewScript();
        }

        public void RenderStatistics()
        {
        }

        private const string StatisticsFormat = "<p>fps: {0};</p><p>drawcalls: {1};</p>\n <p>drawobjects:{2}</p><p>updatebjects:{3}</p>";

    }
}
