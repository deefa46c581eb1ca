/*
 * Builds the platform services the engine asks for. Most Create methods make a new object on every
 * call, and hand the activity to those that need an Android context: platform info, storage,
 * preferences and the game service. PlatformStart.Init calls many of them once at start and stores
 * the results in PlatformFacade. Nothing is cached here, so a second call gives a second instance.
 * CreateApplicationPlatformKey is the one member that reads and writes stored state. The two
 * buffer methods throw instead of returning.
 */
using System;
using System.Threading;
using Android.App;
using RenriNex.Auth;
using RenriNex.NativePhysics;
using RenriNex.Platform;
using RenriNex.Platform.Application;
using RenriNex.Platform.Auth;
using RenriNex.Platform.Downloads;
using RenriNex.Platform.Formats;
using RenriNex.Platform.GameServices;
using RenriNex.Platform.Geometry;
using RenriNex.Platform.Input;
using RenriNex.Platform.Rate;
using RenriNex.Platform.Reflection;
using RenriNex.Platform.Rendering;
using RenriNex.Platform.Rendering.OpenGL;
using RenriNex.Platform.Rendering.OpenGL.Geometry;
using RenriNex.Platform.Rendering.OpenGL.NativePhysics;
using RenriNex.Platform.Rendering.OpenGL.RenderingSystem;
using RenriNex.Platform.Rendering.OpenGL.Spine;
using RenriNex.Platform.Rendering.OpenGL.Terrain;
using RenriNex.Platform.RenderingSystem;
using RenriNex.Platform.Resources;
using RenriNex.Platform.Runtime;
using RenriNex.Platform.Sound;
using RenriNex.Platform.Spine;
using RenriNex.Platform.Terrain;

namespace WelveVo
{
    /// <summary>
    /// The app's platform on Android: rendering, content, physics, terrain and spine through the
    /// native renderer (RenriNexOpenGL), services from the platform library (RenriNexPlatform), downloads from RenriNexPlatformDownloads, the
    /// rest over the activity. A phone has no gamepad, mouse or keyboard, so those are null.
    /// </summary>
    public class AndroidPlatformFactory : IPlatformFactory
    {
        /// <summary>
        /// The activity is the Android context for every service built over it, so it must stay
        /// valid for as long as those services are used.
        /// </summary>
        private readonly GameActivity _activity;

        public AndroidPlatformFactory(GameActivity activity)
        {
            _activity = activity;
        }

        /// <summary>
        /// Nothing in the game encrypts on the device.
        /// </summary>
        public ICrypto CreateCrypto()
        {
            // Callers must cope with a null ICrypto. Request signing goes through
            // CreateCryptoProvider instead.
            return null;
        }

        public ICryptoProvider CreateCryptoProvider()
        {
            return new CryptoProvider();
        }

        public IPlatformInfo CreatePlatformInfo()
        {
            // PlatformInfo uses the activity only as a Context, to reach the connectivity service.
            return new PlatformInfo(_activity);
        }

        public IResourceBundle CreateResourceBundle()
        {
            // PlatformStart.Init casts the result to this exact type to set its sound loaders, so
            // a different IResourceBundle would make that cast throw.
            return new RenriNex.Platform.Rendering.OpenGL.Content.ResourceBundle();
        }

        /// <summary>
        /// Music and sounds through the app's FMOD system.
        /// </summary>
        public ISoundTracksPlayer CreateSoundTracksPlayer()
        {
            // PlatformStart.Init casts the result back to this Fmod type and hooks its
            // LoadSoundTrack and LoadSoundEffect into the resource bundle, so another player type
            // would break that cast.
            return new RenriNex.Platform.Sound.Fmod.SoundTracksPlayer();
        }

        public IApplicationFolders CreateApplicationPahes()
        {
            return new ApplicationFolders();
        }

        public IApplicationStorage CreateApplicationStorage()
        {
            return new ApplicationStorage(_activity);
        }

        public IApplicationPreferences CreateApplicationPreferences()
        {
            // Every instance opens the same default shared preferences, so separate instances see
            // the same values.
            return new ApplicationPreferences(_activity);
        }

        public IReflector CreateReflector()
        {
            return new Reflector();
        }

        public IMarshall CreateMarshall()
        {
            return new Marshall();
        }

        public IImageFormatFactory CreateImageFormatFactory()
        {
            return new ImageFormatFactory();
        }

        public IGamepad CreateGamepad()
        {
            return null;
        }

        public IMouse CreateMouse()
        {
            return null;
        }

        public ITouchScreen CreateTouchScreen()
        {
            return new TouchScreen();
        }

        /// <summary>
        /// The device's key for the backend: made once, then kept in the preferences.
        /// </summary>
        public string CreateApplicationPlatformKey()
        {
            // PlatformFacade.Preferences may not be set yet when this runs. A fresh
            // ApplicationPreferences reads the same default shared preferences, so the key comes
            // out the same either way.
            var preferences = PlatformFacade.Preferences ?? CreateApplicationPreferences();
            var key = preferences.GetString("PlatformKey");
            // A missing key comes back as null and is treated like an empty one. Both lead to a
            // new key.
            if (string.IsNullOrEmpty(key))
            {
                // The "N" format gives 32 hex digits without hyphens, so the key is 8 + 32 = 40
                // characters long.
                key = "android-" + Guid.NewGuid().ToString("N");
                // Saved with a synchronous commit, so later calls and later launches return this
                // same key instead of making another.
                preferences.SetString("PlatformKey", key);
            }
            return key;
        }

        public IGameService CreateGameService()
        {
            // The achievement and leaderboard codes from the game's configuration are passed
            // through unchanged.
            return new GameService(_activity, Properties.GameConfiguration.AchievementsCodes, Properties.GameConfiguration.LeaderboardsCodes);
        }

        public IKeyboard CreateKeyboard()
        {
            return null;
        }

        public IRenderFactory CreateRenderFactory()
        {
            return new RenderFactory();
        }

        /// <summary>
        /// The native renderer draws from its own buffers; it makes no engine-side ones.
        /// </summary>
        public IVertexBuffer<T> CreateVertexBuffer<T>(int verticesCount) where T : struct
        {
            // Throws on every call, so code that needs an engine-side vertex buffer fails at once
            // on this platform instead of getting null.
            throw new NotSupportedException("The native renderer has no vertex buffers");
        }

        public IIndexBuffer CreateIndexBuffer(int indicesCount)
        {
            // Index buffers are refused the same way as vertex buffers.
            throw new NotSupportedException("The native renderer has no index buffers");
        }

        public IPhysicalFactory CreatePhysicalFactory(float scaleDimensions, float scaleVelocity)
        {
            // Both scale factors are passed to the physics factory as given, with no checking or
            // defaults.
            return new PhysicalFactory(scaleDimensions, scaleVelocity);
        }

        public ITerrainClipper CreateTerrainClipper()
        {
            return new TerrainClipper();
        }

        public ITerrainFactory CreateTerrainFactory()
        {
            return new TerrainFactory();
        }

        public IP2T CreateP2T()
        {
            return new P2T();
        }

        public IRenderSystem CreateRenderSystem()
        {
            return new RenderSystem();
        }

        public ISpineSkeletonData CreateSkeletonData()
        {
            return new SpineSkeletonData();
        }

        public void Sleep(float renderDelay)
        {
            // renderDelay is in seconds and blocks the calling thread. For example, 0.016 sleeps
            // for about 16 ms, and 0 returns at once.
            Thread.Sleep(TimeSpan.FromSeconds(renderDelay));
        }

        public IAppRaterFactory CreateAppRaterFactory()
        {
            return new RaterFactory();
        }

        public IDownloadClientFactory CreateDownloadClientFactory()
        {
            return new PortableDownloadClientFactory();
        }

        public IAuthFactory CreateAuthFactory()
        {
            return new AuthFactory();
        }
    }
}
