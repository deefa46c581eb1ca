extern alias app;

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using RenriNex.Objects;
using RenriNex.Platform;
using RenriNex.Platform.Ads;
using RenriNex.Platform.Analitics;
using RenriNex.Platform.Downloads;
using RenriNex.Platform.Input;
using RenriNex.Social;
using RenriNex.Utilities;
using app::WelveVo;
using Xunit;

namespace WelveVo.Tests.App
{
    /// <summary>
    /// The app's start as the host runner plays it: GameActivity created and driven through its
    /// lifecycle over the content the runner writes; the platform wiring, the engine's start scene,
    /// a touch, the built-in video ad and the end. One start per process (the activity and the
    /// platform are static), so it is one test.
    /// </summary>
    [Collection("PlatformFacade")]
    public class AppStartTests
    {
        [Fact]
        public void StartPlaysTheMenuSceneAndEnds()
        {
            var root = Path.Combine(Path.GetTempPath(), "app-start-" + Guid.NewGuid().ToString("N"));
            var content = Path.Combine(root, "Content");
            app::HostRunner.ContentWriter.Write(content);
            Directory.CreateDirectory(Path.Combine(root, "files"));
            var previousHome = Environment.GetEnvironmentVariable("HOME");
            var previousContent = Settings.Default.ContentFolder;
            var started = new List<Intent>();
            Action<Intent> onStarted = started.Add;
            try
            {
                Environment.SetEnvironmentVariable("HOME", Path.Combine(root, "files"));
                AndroidHost.DataFolder = Path.Combine(root, "shared_prefs");
                Settings.Default.ContentFolder = content;
                AndroidHost.ActivityStarted += onStarted;

                var activity = new GameActivity();
                activity.HostCreate(null);
                activity.HostStart();
                activity.HostResume();
                var game = (app::WelveVo.WelveVo) activity.CurrentGame;

                var until = DateTime.UtcNow.AddSeconds(30);
                while (!game.IsLoaded && DateTime.UtcNow < until)
                {
                    Frame(game);
                }
                Assert.True(game.IsLoaded);

                // The platform wiring, and the lifecycle delegates' ads and analytics.
                Assert.IsType<AndroidPlatformFactory>(PlatformFacade.Factory);
                Assert.IsType<AndroidPlatform>(BranoniaContext.Platform);
                Assert.NotNull(PlatformFacade.ResourceBundle);
                Assert.NotNull(PlatformFacade.Driver);
                Assert.NotNull(PlatformFacade.EmptyTexture);
                Assert.NotNull(PlatformFacade.Storage);
                Assert.Equal(Path.Combine(root, "files"), PlatformFacade.Folders.DataFolder);
                Assert.NotNull(PlatformFacade.GameService);
                Assert.NotNull(PlatformFacade.SoundTracksPlayer);
                Assert.IsType<RenriNex.Ad.AppodealAdmob>(PlatformFacade.AdMob);
                Assert.IsType<RenriNex.AnalyticsAWS.Analitics>(PlatformFacade.Analitics);
                Assert.IsType<PortableDownloadClientFactory>(PlatformFacade.DownloadClientFactory);
                Assert.NotNull(PlatformFacade.SerializerBooster);
                Assert.NotNull(PlatformFacade.ReflectionBooster);
                Assert.NotNull(PlatformFacade.ReflectionAccessorsBooster);
                Assert.NotNull(PlatformFacade.BackendInitializer);
                Assert.NotNull(SocialFacade.VkService);

                // The start scene, empty.
                var scene = game.Engine.BranoniaContext.SceneManager.Scene;
                Assert.NotNull(scene);
                Assert.Equal("menu", scene.Name);

                // A finger down in the middle of the screen is a touch at (0.5, 0.5).
                activity.HostTouch(MotionEventActions.Down, AndroidHost.DisplayWidth / 2f, AndroidHost.DisplayHeight / 2f);
                Frame(game);
                var touches = PlatformFacade.TouchScreen.GetTouches().ToArray();
                Assert.Single(touches);
                Assert.Equal(0.5f, touches[0].PercentPosition.x, 3);
                Assert.Equal(0.5f, touches[0].PercentPosition.y, 3);
                activity.HostTouch(MotionEventActions.Up, AndroidHost.DisplayWidth / 2f, AndroidHost.DisplayHeight / 2f);
                Frame(game);
                Assert.Empty(PlatformFacade.TouchScreen.GetTouches());

                // The built-in video ad is the app's VideoActivity, with the ad's link.
                PlatformFacade.DisplayNativeBuildInAd("http://127.0.0.1/ad");
                Assert.Equal("http://127.0.0.1/ad", VideoActivity.Url);
                Assert.Contains(started, i => i.Component == typeof(VideoActivity));

                // The back key goes to the engine's scene, which has no handler: the game goes on.
                activity.HostBackPress();
                Assert.False(activity.IsFinishing);

                // The activity ends: the engine's update thread stops, the delegates let go.
                activity.Finish();
                Frame(game);
                Frame(game);
                activity.HostPause();
                activity.HostStop();
                activity.HostDestroy();
                Assert.IsType<DymmyAdMob>(PlatformFacade.AdMob);
                Assert.IsType<DummyAnalitics>(PlatformFacade.Analitics);
            }
            finally
            {
                AndroidHost.ActivityStarted -= onStarted;
                Environment.SetEnvironmentVariable("HOME", previousHome);
                Settings.Default.ContentFolder = previousContent;
                try
                {
                    Directory.Delete(root, true);
                }
                catch (IOException)
                {
                }
            }
        }

        private static void Frame(app::WelveVo.WelveVo game)
        {
            Looper.MainLooper.RunPending();
            game.Tick();
            System.Threading.Thread.Sleep(2);
        }
    }
}
