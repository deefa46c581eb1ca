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
    /// a touch, the built-in video ad and the end.
    /// </summary>
    [Collection("PlatformFacade")]
    public class AppStartTests
    {
        [Fact]
        public void StartPlaysTheMenuSceneAndEnds()
        {
            using (var running = new RunningApp())
            {
                var activity = running.Activity;

                // The platform wiring, and the lifecycle delegates' ads and analytics.
                Assert.IsType<AndroidPlatformFactory>(PlatformFacade.Factory);
                Assert.IsType<AndroidPlatform>(BranoniaContext.Platform);
                Assert.NotNull(PlatformFacade.ResourceBundle);
                Assert.NotNull(PlatformFacade.Driver);
                Assert.NotNull(PlatformFacade.EmptyTexture);
                Assert.NotNull(PlatformFacade.Storage);
                Assert.Equal(Path.Combine(running.Root, "files"), PlatformFacade.Folders.DataFolder);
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
                var scene = running.SceneManager.Scene;
                Assert.NotNull(scene);
                Assert.Equal("menu", scene.Name);

                // A finger down in the middle of the screen is a touch at (0.5, 0.5).
                activity.HostTouch(MotionEventActions.Down, AndroidHost.DisplayWidth / 2f, AndroidHost.DisplayHeight / 2f);
                running.Frame();
                var touches = PlatformFacade.TouchScreen.GetTouches().ToArray();
                Assert.Single(touches);
                Assert.Equal(0.5f, touches[0].PercentPosition.x, 3);
                Assert.Equal(0.5f, touches[0].PercentPosition.y, 3);
                activity.HostTouch(MotionEventActions.Up, AndroidHost.DisplayWidth / 2f, AndroidHost.DisplayHeight / 2f);
                running.Frame();
                Assert.Empty(PlatformFacade.TouchScreen.GetTouches());

                // The built-in video ad is the app's VideoActivity, with the ad's link.
                PlatformFacade.DisplayNativeBuildInAd("http://127.0.0.1/ad");
                Assert.Equal("http://127.0.0.1/ad", VideoActivity.Url);
                Assert.Contains(running.Started, i => i.Component == typeof(VideoActivity));

                // The engine's context and its scene manager are registered for the engine's own
                // lookups (behaviours, script functions).
                Assert.Same(running.Context, Services.Locate<BranoniaContext>());
                Assert.Same(running.SceneManager, Services.Locate<SceneManager>());

                // The back key goes to the engine's scene, which has no handler: the game goes on.
                activity.HostBackPress();
                Assert.False(activity.IsFinishing);

                // The activity ends: the engine's update thread stops, the delegates let go.
                running.End();
                Assert.IsType<DymmyAdMob>(PlatformFacade.AdMob);
                Assert.IsType<DummyAnalitics>(PlatformFacade.Analitics);
            }
        }
    }
}
