using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using RenriNex.Engine.Graphics;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle;
using RenriNex.Objects.Models.Options;
using RenriNex.Objects.Models.Resources;
using RenriNex.Objects.Models.Scenes;
using RenriNex.Platform;
using RenriNex.Platform.Analitics;
using RenriNex.Platform.Application;
using RenriNex.Platform.Rendering.OpenGL;
using RenriNex.Platform.Rendering.OpenGL.Content;
using RenriNex.Platform.Rendering.OpenGL.RenderingSystem;
using RenriNex.Platform.Runtime;
using RenriNex.Utilities;
using Xunit;

namespace WelveVo.Tests.Engine
{
    /// <summary>
    /// The host's part for the engine tests: structs to bytes in the machine's layout (the app's
    /// Marshall is in the app assembly), and files in a temp folder (the app's storage and folders
    /// are Android classes).
    /// </summary>
    internal class HostMarshall : IMarshall
    {
        public byte[] StructToBytes(object value)
        {
            var bytes = new byte[Marshal.SizeOf(value)];
            var handle = GCHandle.Alloc(bytes, GCHandleType.Pinned);
            try { Marshal.StructureToPtr(value, handle.AddrOfPinnedObject(), false); }
            finally { handle.Free(); }
            return bytes;
        }

        public int SizeOf(Type type) => Marshal.SizeOf(type);

        public object BytesToStruct(byte[] bytes, Type type)
        {
            var handle = GCHandle.Alloc(bytes, GCHandleType.Pinned);
            try { return Marshal.PtrToStructure(handle.AddrOfPinnedObject(), type); }
            finally { handle.Free(); }
        }

        public byte[] StructsArrayToByteArray<T>(T[] data) where T : struct => MemoryMarshal.AsBytes(data.AsSpan()).ToArray();

        public T[] ByteArrayToStructsArray<T>(byte[] data, int bytesCount) where T : struct => MemoryMarshal.Cast<byte, T>(data.AsSpan(0, bytesCount)).ToArray();

        public void PrepareConstrainedRegions() { }
    }

    /// <summary>The host's reflection (012's Reflector is internal to the Android platform).</summary>
    internal class HostReflector : RenriNex.Platform.Reflection.IReflector
    {
        public System.Reflection.Assembly AssemblyFromType(Type type) => type.Assembly;
    }

    internal class HostFolders : IApplicationFolders
    {
        public HostFolders(string root) { DataFolder = root; }
        public string ContentFolder => Path.Combine(DataFolder, "content");
        public string CacheFolder => Path.Combine(DataFolder, "cache");
        public string TempFolder => Path.Combine(DataFolder, "temp");
        public string DataFolder { get; }
        public string DownloadsFolder => Path.Combine(DataFolder, "downloads");
    }

    internal class HostStorage : IApplicationStorage
    {
        public Task<Stream> OpenUrl(string url) => throw new NotSupportedException(url);
        public Stream OpenRead(string path) => File.Exists(path) ? File.OpenRead(path) : null;
        public Stream OpenCreate(string path)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            return File.Create(path);
        }
        public Task CopyToGallery(string path, string targetName) => Task.CompletedTask;
        public bool FileExists(string path) => File.Exists(path);
        public void FileMove(string source, string destination) => File.Move(source, destination, true);
        public void FileRemove(string path) => File.Delete(path);
        public Stream OpenBuildInAsset(string path) => null;
        public string[] GetFiles(string folder, string filter) => Directory.Exists(folder) ? Directory.GetFiles(folder, filter) : new string[0];
        public void Delete(string file) => File.Delete(file);
    }

    [CollectionDefinition(Name, DisableParallelization = true)]
    public class EngineCollection : ICollectionFixture<EngineHost>
    {
        public const string Name = "Engine 016";
    }

    /// <summary>
    /// The engine as the app joins it: the platform slots filled as PlatformStart fills them, from
    /// 015 (renderer and resource bundle over the llge stand-in), 016 and 017 (boosters); the
    /// package files written by the v13 writer into a content folder; the context loaded as
    /// Game.IndependentLoad loads it and the start scene played as Game.SceneLoad plays it, with
    /// frames stepped as Game.Update steps them.
    /// </summary>
    public class EngineHost : IDisposable
    {
        public const string StartScene = "menu";
        public const string PackageName = "hodkonem";

        public readonly string Root = Path.Combine(Path.GetTempPath(), "engine-tests-" + Guid.NewGuid().ToString("N"));
        public readonly GraphicsManagerRenderArgs RenderArgs = new GraphicsManagerRenderArgs();
        public BranoniaContext Context;
        public GameFilesCache FilesCache;

        public string ContentFolder => Path.Combine(Root, "content");

        public EngineHost()
        {
            Directory.CreateDirectory(ContentFolder);
            ApplySlots();
            WriteContent();
        }

        /// <summary>
        /// Other tests empty the static slots they use, so each engine test puts them back.
        /// </summary>
        public void ApplySlots()
        {
            Settings.Default.ContentFolder = ContentFolder;
            BranoniaContext.Platform = new EditorPlatform();
            PlatformFacade.Marshall = new HostMarshall();
            PlatformFacade.Reflector = new HostReflector();
            PlatformFacade.Folders = new HostFolders(Root);
            PlatformFacade.Storage = new HostStorage();
            if (PlatformFacade.RenderFactory == null || PlatformFacade.ResourceBundle == null)
            {
                PlatformFacade.RenderFactory = new RenderFactory();
                PlatformFacade.Driver = PlatformFacade.RenderFactory.CreateDriver();
                PlatformFacade.Driver.Load();
                PlatformFacade.RenderSystem = new RenderSystem();
                PlatformFacade.RenderFactory.CreateRenderTargetsSystem();
                PlatformFacade.ResourceBundle = new ResourceBundle();
                PlatformFacade.TexturesAtlas = PlatformFacade.RenderFactory.CreateResourceTextures("atlas");
                PlatformFacade.TexturesDynamic = PlatformFacade.RenderFactory.CreateResourceTextures("dynamic");
                PlatformFacade.TexturesSplash = PlatformFacade.RenderFactory.CreateResourceTextures("splash");
                PlatformFacade.TexturesEditor = PlatformFacade.RenderFactory.CreateResourceTextures("editor");
                PlatformFacade.EmptyTexture = PlatformFacade.CreateTexture(new[] { 0xFFFFFFFFu }, 1, 1);
                PlatformFacade.TransparentTexture = PlatformFacade.CreateTexture(new[] { 0x00000000u }, 1, 1);
                PlatformFacade.FillLightmap = PlatformFacade.CreateTexture(new[] { 0xFFFFFFFFu }, 1, 1);
            }
            PlatformFacade.Analitics = new DummyAnalitics();
            PlatformFacade.SerializerBooster = new RenriNex.SerializerBooster.SerializerBooster();
            PlatformFacade.ReflectionBooster = new RenriNex.SerializerBooster.ReflectionBooster();
            PlatformFacade.ReflectionAccessorsBooster = new RenriNex.SerializerBooster.ReflectionAccessorsBooster();
        }

        /// <summary>
        /// The package with one empty scene, written with the v13 writer: the types header,
        /// the scenes list, the package, shared scripts, resources, styles and the scene files.
        /// </summary>
        private void WriteContent()
        {
            var package = new DataPackage
            {
                Options = new PackageOptions
                {
                    Common = new PackageCommonOptions { PackageName = PackageName, StartScene = StartScene }
                }
            };
            package.Name = PackageName;
            package.GuiMapping[StartScene] = StartScene;

            using (var writer = new BinaryWriter(File.Create(Path.Combine(ContentFolder, "types.header"))))
                new SerializePartialArgs().SerializeTypes(writer);
            var map = new ScenesMap
            {
                PrefabScenes = new string[0],
                GuiScenes = new[] { StartScene },
                SplashScenes = new string[0],
                GameScenes = new[] { StartScene }
            };
            using (var writer = new BinaryWriter(File.Create(Path.Combine(ContentFolder, "scenes.list"))))
                map.Save(writer);

            WriteFile("package.v13", package);
            WriteFile("shared.scripts_shared", new EventBus());
            WriteFile("resources.v13", new ResourceFolder());
            WriteFile("styles.v13", new UIStyleFolder());
            WriteFile(StartScene + GameFilesExts.GuiSceneExt, new GuiScene { Name = StartScene });
            WriteFile(StartScene + GameFilesExts.GameSceneExt, new GameScene { Name = StartScene });
        }

        public void WriteFile(string name, object root)
        {
            using (var writer = new BinaryWriter(File.Create(Path.Combine(ContentFolder, name))))
                new SerializePartialArgs().Serialize(root, null, null, writer);
        }

        /// <summary>
        /// Game.IndependentLoad: the context, the files cache, the package loaded and attached.
        /// </summary>
        public DataPackage LoadPackage()
        {
            Context = new BranoniaContext(string.Empty);
            FilesCache = new GameFilesCache();
            FilesCache.LoadCache(Context.SceneManager.Content);
            FilesCache.LoadMap(Context.SceneManager.Content);
            FilesCache.LoadTypes(Context.SceneManager.Content);
            var package = FilesCache.LoadPackage(Context.SceneManager.Content);
            Assert.NotNull(package);

            var scenesFilesCache = new GameFilesCachev13();
            scenesFilesCache.LoadCache(Context.SceneManager.Content);
            scenesFilesCache.LoadTypes(Context.SceneManager.Content);
            Context.SceneManager.GameFilesCache = scenesFilesCache;
            Context.SceneManager.ScenesMap = FilesCache.Map;
            package.PlayMode = true;
            Context.LoadPackage(package);
            FilesCache.LoadScripts(FilesCache.DeserializeArgsEtalon, Context.SceneManager.Content);
            return package;
        }

        /// <summary>
        /// Game.SceneLoad: plays the start scene while frames are stepped as Game.Update and
        /// UpdateAction step them, one update per rendered frame.
        /// </summary>
        public int PlayStartScene()
        {
            if (Context == null)
                LoadPackage();
            var play = Context.SceneManager.PlaySceneAsync(StartScene);
            var frames = 0;
            while (!play.IsCompleted && frames < 2000)
            {
                Frame();
                frames++;
            }
            Assert.True(play.IsCompleted, "the scene did not finish playing in " + frames + " frames");
            play.GetAwaiter().GetResult();
            return frames;
        }

        /// <summary>One frame: render preparation and execution, then the scene update.</summary>
        public void Frame(float time = 0.03f)
        {
            var manager = Context.SceneManager;
            manager.SetViewPort(1024, 768);
            PlatformFacade.UpdateSystems();
            RenderArgs.RenderScene = manager.GetGraphicsManagerScene();
            RenderArgs.PostEffects = manager.GetGraphicsPostEffects();
            RenderArgs.RenderSceneCamera = manager;
            Context.GraphicsManager.PrepareRender(RenderArgs, null);
            Context.GraphicsManager.ExecuteRenderCommands(RenderArgs, null);
            manager.UpdateSceneCamera(time, 0.0f);
            manager.GetSceneCamera(false);
            lock (manager)
            {
                manager.UpdateScene(time);
            }
        }

        public void Dispose()
        {
            try { Directory.Delete(Root, true); } catch (IOException) { }
        }
    }
}
