using System;
using System.IO;
using Android.App;
using Android.Content;
using RenriNex.Billing;
using RenriNex.Engine.Graphics;
using RenriNex.Objects;
using RenriNex.Platform;
using RenriNex.Platform.Analitics;
using RenriNex.Platform.Billing;
using RenriNex.Social;
using RenriNex.Utilities;

namespace WelveVo
{
    /// <summary>
    /// The platform start: fills PlatformFacade for Android before the engine loads. It runs on
    /// the UI thread once the game's graphics device exists. The activity's lifecycle delegates
    /// (ads, analytics) have run their OnCreate by then; what they put in is kept.
    /// </summary>
    public static class PlatformStart
    {
        public static void Init(GameActivity activity)
        {
            // The content ships with the app, in its folder, unless a full path is set.
            if (!Path.IsPathRooted(Settings.Default.ContentFolder))
            {
                Settings.Default.ContentFolder = Path.Combine(AppContext.BaseDirectory, Settings.Default.ContentFolder);
            }
            Settings.Default.Platform = RenriNex.Utilities.Platform.Android;
            Settings.Default.StartScene = ApplicationConfig.StartScene;
            Settings.Default.BillingAvaliableProducts = ApplicationConfig.BillingAvaliableProducts;
            Settings.Default.NoBillingCache = ApplicationConfig.NoBillingCahce;
            Log.Instance.Message("Content folder: " + Settings.Default.ContentFolder);

            Services.Register<Activity>(activity);
            BranoniaContext.Platform = new AndroidPlatform(activity);

            var factory = new AndroidPlatformFactory(activity);
            PlatformFacade.Factory = factory;

            // application
            PlatformFacade.Folders = factory.CreateApplicationPahes();
            PlatformFacade.Storage = factory.CreateApplicationStorage();
            PlatformFacade.Preferences = factory.CreateApplicationPreferences();
            PlatformFacade.PlatformInfo = factory.CreatePlatformInfo();
            PlatformFacade.Marshall = factory.CreateMarshall();
            PlatformFacade.Reflector = factory.CreateReflector();
            PlatformFacade.P2T = factory.CreateP2T();

            // rendering: the game's surface exists now, so the driver makes its context
            PlatformFacade.RenderFactory = factory.CreateRenderFactory();
            PlatformFacade.Driver = PlatformFacade.RenderFactory.CreateDriver();
            PlatformFacade.Driver.Load();
            PlatformFacade.RenderSystem = factory.CreateRenderSystem();

            // content: the resource bundle over the content folder, the texture sets and the
            // built-in textures
            PlatformFacade.ResourceBundle = factory.CreateResourceBundle();
            PlatformFacade.TexturesAtlas = PlatformFacade.RenderFactory.CreateResourceTextures("atlas");
            PlatformFacade.TexturesDynamic = PlatformFacade.RenderFactory.CreateResourceTextures("dynamic");
            PlatformFacade.TexturesSplash = PlatformFacade.RenderFactory.CreateResourceTextures("splash");
            PlatformFacade.TexturesEditor = PlatformFacade.RenderFactory.CreateResourceTextures("editor");
            PlatformFacade.EmptyTexture = PlatformFacade.CreateTexture(new[] {0xFFFFFFFFu}, 1, 1);
            PlatformFacade.TransparentTexture = PlatformFacade.CreateTexture(new[] {0x00000000u}, 1, 1);
            PlatformFacade.FillLightmap = PlatformFacade.CreateTexture(new[] {0xFFFFFFFFu}, 1, 1);

            // The logo mesh is the app's own resource; without its data the logo screen is the
            // black background alone.
            GraphicsManager.LogoVertices = LogoResources.Resource.Vertices ?? new RenriNex.Engine.Graphics.GraphicsCanvas.SolidVertex[0];
            GraphicsManager.LogoIndices = LogoResources.Resource.Indices ?? new short[0];

            // sound (the resource bundle hands the sound files to the player) and input
            var player = (RenriNex.Platform.Sound.Fmod.SoundTracksPlayer) factory.CreateSoundTracksPlayer();
            var bundle = (RenriNex.Platform.Rendering.OpenGL.Content.ResourceBundle) PlatformFacade.ResourceBundle;
            bundle.SoundTrackLoader = player.LoadSoundTrack;
            bundle.SoundEffectLoader = player.LoadSoundEffect;
            PlatformFacade.SoundTracksPlayer = player;
            PlatformFacade.TouchScreen = factory.CreateTouchScreen();

            // services
            PlatformFacade.GameService = factory.CreateGameService();
            BillingFacade.Init(new BillingFactory(activity, ApplicationConfig.BillingKey));
            if (PlatformFacade.Analitics == null)
            {
                PlatformFacade.Analitics = string.IsNullOrEmpty(ApplicationConfig.FlurryApiKey)
                    ? (IAnalitics) new DummyAnalitics()
                    : new FlurryAnalitics(ApplicationConfig.FlurryApiKey);
            }
            if (PlatformFacade.AdMob == null)
            {
                PlatformFacade.AdMob = activity;
            }
            PlatformFacade.DisplayNativeBuildInAd = url =>
            {
                VideoActivity.Url = url;
                activity.StartActivity(new Intent(activity, typeof(VideoActivity)));
            };
            PlatformFacade.DownloadClientFactory = factory.CreateDownloadClientFactory();
            PlatformFacade.AuthFactory = factory.CreateAuthFactory();
            PlatformFacade.BackendInitializer = RenriNex.Backend.BackendInitializer.Initialize;
            SocialFacade.Init(new RenriNex.Social.Android.SocialFactory(activity,
                ApplicationConfig.VkApplicationId, ApplicationConfig.VkApplicationScope,
                ApplicationConfig.FbApplicationId, ApplicationConfig.FbApplicationScope));

            // boosters (the serializer booster is set by the game as it loads)
            PlatformFacade.ReflectionBooster = new RenriNex.SerializerBooster.ReflectionBooster();
            PlatformFacade.ReflectionAccessorsBooster = new RenriNex.SerializerBooster.ReflectionAccessorsBooster();
        }
    }
}
