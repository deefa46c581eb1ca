using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading.Tasks;
using RenriNex.Objects;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Scenes;
using RenriNex.Platform;
using RenriNex.Platform.Application;
using RenriNex.Platform.GameServices;
using RenriNex.Platform.Input;

namespace WelveVo.Tests.Games
{
    /// <summary>
    /// A level built in code the way the program builds one: the engine context, a play-mode package wired to the
    /// context's variable saving, a game scene with one layer, and the behaviour libraries registered as 022's Game
    /// registers them. The host (folders, storage, Google Play games, keyboard, mouse, spine runtime) is played by small doubles; Dispose
    /// puts the PlatformFacade slots back.
    /// </summary>
    internal sealed class GameLevel : IDisposable
    {
        private static bool _registered;

        private readonly IApplicationFolders _folders = PlatformFacade.Folders;
        private readonly IApplicationStorage _storage = PlatformFacade.Storage;
        private readonly IGameService _gameService = PlatformFacade.GameService;
        private readonly IKeyboard _keyboard = PlatformFacade.Keyboard;
        private readonly IMouse _mouse = PlatformFacade.Mouse;
        private readonly ITouchScreen _touchScreen = PlatformFacade.TouchScreen;
        private readonly IGamepad _gamepad = PlatformFacade.Gamepad;
        private readonly IPlatformFactory _factory = PlatformFacade.Factory;
        private readonly RenriNex.Platform.Resources.IResourceBundle _bundle = PlatformFacade.ResourceBundle;

        public GameLevel(string sceneName)
        {
            BranoniaContext.RegisterTypes();
            if (!_registered)
            {
                // The order of 022 Game.IndependentLoad.
                Ivan.IvanBehaviorsRegistrator.Register();
                StandartBehaviors.BehaviorsRegistrator.Register();
                new TorneVio.TorneVioRegistrator().Register();
                _registered = true;
            }

            Folder = Path.Combine(Path.GetTempPath(), "welvevo-games-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Folder);
            PlatformFacade.Folders = HostDouble.Create<IApplicationFolders>((name, args) => Folder);
            PlatformFacade.Storage = HostDouble.FileStorage();
            PlatformFacade.GameService = GameService = new HostGameService();
            PlatformFacade.Keyboard = Keyboard = new HostKeyboard();
            PlatformFacade.Mouse = null;
            PlatformFacade.TouchScreen = null;
            PlatformFacade.Gamepad = null;

            Context = new BranoniaContext(Folder);
            Package = new DataPackage { PlayMode = true };
            Context.SetPackage(Package);
            Scene = Package.AddGameScene(sceneName);
            Layer = Scene.AddLayer("main");
            Package.CurrentScene = Scene;
            // What the scene manager does on a scene load: 026's registrator hooks SharedData.Reset here.
            SceneManager.OnLoad?.Invoke(Package);
        }

        public string Folder { get; }

        public BranoniaContext Context { get; }

        public DataPackage Package { get; }

        public GameScene Scene { get; }

        public Layer Layer { get; }

        public HostGameService GameService { get; }

        public HostKeyboard Keyboard { get; }

        /// <summary>A prefab on the level's layer running the behaviour registered under key.</summary>
        public Prefab AddPrefab(string name, string behaviorKey)
        {
            var prefab = new Prefab(Layer, name);
            Layer.AddObject(prefab);
            prefab.Behavior = behaviorKey;
            prefab.InstanciateBehavior();
            return prefab;
        }

        /// <summary>Options of the prefab's behaviour, as the editor would have filled them.</summary>
        public static TInternal InternalOptions<TInternal>(BasicSceneObject obj) where TInternal : class
        {
            return ((IPrefabBehaviorInternalOptionsContainer)obj.BehaviorOptions).InternalOptions as TInternal;
        }

        /// <summary>Loads the behaviour as the scene manager does when the scene starts.</summary>
        public void Load(BasicSceneObject obj)
        {
            obj.LoadBehavior.Load(LoadArgs.Empty);
            if (obj.BasicBehavior != null)
                obj.BasicBehavior.Loaded = true;
        }

        /// <summary>The saved variables as a fresh start of the program reads them back.</summary>
        public object ReadSavedVariable(string name)
        {
            var package = new DataPackage();
            Context.SetPackage(package);
            Context.SetPackage(Package);
            return package.GetVariable(name);
        }

        public void Dispose()
        {
            PlatformFacade.Folders = _folders;
            PlatformFacade.Storage = _storage;
            PlatformFacade.GameService = _gameService;
            PlatformFacade.Keyboard = _keyboard;
            PlatformFacade.Mouse = _mouse;
            PlatformFacade.TouchScreen = _touchScreen;
            PlatformFacade.Gamepad = _gamepad;
            PlatformFacade.Factory = _factory;
            PlatformFacade.ResourceBundle = _bundle;
            try
            {
                Directory.Delete(Folder, true);
            }
            catch (IOException)
            {
            }
        }
    }

    /// <summary>Plays a host interface from a function of the member name and arguments.</summary>
    public class HostDouble : DispatchProxy
    {
        private Func<string, object[], object> _answer;

        internal static T Create<T>(Func<string, object[], object> answer) where T : class
        {
            var proxy = DispatchProxy.Create<T, HostDouble>();
            ((HostDouble)(object)proxy)._answer = answer;
            return proxy;
        }

        protected override object Invoke(MethodInfo targetMethod, object[] args)
        {
            var value = _answer(targetMethod.Name, args);
            if (value == null && targetMethod.ReturnType.IsValueType && targetMethod.ReturnType != typeof(void))
                return Activator.CreateInstance(targetMethod.ReturnType);
            return value;
        }

        /// <summary>The device's file storage: plain files.</summary>
        internal static IApplicationStorage FileStorage()
        {
            return Create<IApplicationStorage>((name, args) =>
            {
                var path = args.Length > 0 ? args[0] as string : null;
                switch (name)
                {
                    case nameof(IApplicationStorage.OpenRead):
                        return File.Exists(path) ? File.OpenRead(path) : null;
                    case nameof(IApplicationStorage.OpenCreate):
                        return File.Create(path);
                    case nameof(IApplicationStorage.FileExists):
                        return File.Exists(path);
                    case nameof(IApplicationStorage.FileRemove):
                        File.Delete(path);
                        return null;
                    default:
                        throw new NotSupportedException(name);
                }
            });
        }
    }

    /// <summary>The keyboard: the keys the test holds down.</summary>
    internal sealed class HostKeyboard : IKeyboard
    {
        public readonly HashSet<KeyboardKeys> Pressed = new HashSet<KeyboardKeys>();

        public bool IsKeyPressed(KeyboardKeys key)
        {
            return Pressed.Contains(key);
        }
    }
}
