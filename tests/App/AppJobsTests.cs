extern alias app;

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Amazon.CognitoIdentity;
using Amazon.MobileAnalytics.MobileAnalyticsManager;
using Android.App;
using Android.Content;
using RenriNex.Platform;
using RenriNex.Platform.Ads;
using RenriNex.Platform.Analitics;
using RenriNex.Platform.Downloads;
using RenriNex.Social;
using RenriNex.Social.Android;
using RenriNex.Social.VkApi;
using RenriNex.Utilities;
using Xunit;
using app::WelveVo;

namespace WelveVo.Tests.App
{
    /// <summary>
    /// The app's jobs, each through the part that does it: ads (RenriNexAd), analytics (RenriNexAnalyticsAWS), the
    /// expansion and CDN downloads (RenriNexPlatformDownloads), VK log-in and sharing (RenriNexSocial), push messages (WelveVo).
    /// </summary>
    [Collection("PlatformFacade")]
    public class AppJobsTests : IDisposable
    {
        /// <summary>
        /// Each test gets a fresh folder under the temp path. xUnit builds a new instance per test,
        /// so what one test stores there never reaches another.
        /// </summary>
        private readonly string _prefs = Path.Combine(Path.GetTempPath(), "app-jobs-" + Guid.NewGuid().ToString("N"));
        private readonly Activity _activity = new Activity();

        public AppJobsTests()
        {
            // This is set in the constructor, so it is in place before any test body runs.
            AndroidHost.DataFolder = _prefs;
        }

        public void Dispose()
        {
            try
            {
                // A test that wrote nothing leaves no folder. DirectoryNotFoundException is an
                // IOException, so that case is ignored like a locked file.
                Directory.Delete(_prefs, true);
            }
            catch (IOException)
            {
            }
        }

        [Fact]
        public async Task AdsGoThroughAppodealWhichNeverFills()
        {
            var ads = new RenriNex.Ad.ActivityDelegate("test-app-key");
            // OnCreate swaps the static PlatformFacade.AdMob and OnDestroy puts the dummy back.
            // xUnit runs tests of one collection one at a time, so no other test sees the swapped
            // facade.
            ads.OnCreate(_activity);
            Assert.IsType<RenriNex.Ad.AppodealAdmob>(PlatformFacade.AdMob);

            PlatformFacade.AdMob.ShowBottomBannerAd("banner");
            PlatformFacade.AdMob.ShowInterstitialAd("interstitial");
            PlatformFacade.AdMob.HideBottomBannerAd("banner");
            // No ad is loaded, so there is no reward.
            Assert.Equal(RewardedAdResult.Fail, await PlatformFacade.AdMob.ShowRewardedAd("rewarded"));

            ads.OnDestroy(_activity);
            Assert.IsType<DymmyAdMob>(PlatformFacade.AdMob);
        }

        [Fact]
        public void AnalyticsEventsAreRecordedByTheAwsManager()
        {
            var analytics = new RenriNex.AnalyticsAWS.ActivityDelegate("test-app", "test-pool");
            analytics.OnCreate(_activity);
            PlatformFacade.Analitics.Event("level_done", new Dictionary<string, string> {{"level", "3"}}, new Dictionary<string, float> {{"time", 12.5f}});
            PlatformFacade.Analitics.LoadScene("menu");
            PlatformFacade.Analitics.Purchase("hk_remove_ads");

            // The same app id gives back the manager the delegate created, whose recorded events
            // are read here.
            var manager = MobileAnalyticsManager.GetOrCreateInstance("test-app", new CognitoAWSCredentials("test-pool", Amazon.RegionEndpoint.USEast1), Amazon.RegionEndpoint.USEast1, new MobileAnalyticsManagerConfig());
            var events = manager.RecordedEvents.Select(e => e.Value).ToList();
            var done = events.OfType<CustomEvent>().Single(e => e.EventType == "level_done");
            Assert.Equal("3", done.Attributes["level"]);
            Assert.Equal(12.5, done.Metrics["time"], 3);
            Assert.Contains(events.OfType<CustomEvent>(), e => e.EventType == "start load scene" && e.Attributes["sceneName"] == "menu");
            Assert.Single(events.OfType<MonetizationEvent>());

            analytics.OnDestroy(_activity);
            Assert.IsType<DummyAnalitics>(PlatformFacade.Analitics);
        }

        [Fact]
        public void TheAlarmAsksTheDownloaderForExpansionFiles()
        {
            var output = ConsoleOutputOf(() => new AlarmReceiver().OnReceive(_activity, new Intent("alarm")));
            // Asked for the app's expansion files: the store lists none, so nothing is to download.
            Assert.Contains("I/DownloaderService: no expansion files to download for " + _activity.PackageName, output);
        }

        [Theory]
        [InlineData("bundle.bin")]
        // A bundle: the CDN holds the bundle itself and no zip of it (404).
        [InlineData("game-mp3-pkm-common.welvevo")]
        public async Task CdnFilesDownloadThroughThePortableClient(string file)
        {
            // A new GUID per run means a file left from an earlier run can never equal these
            // bytes.
            var data = Encoding.UTF8.GetBytes("bundle bytes " + Guid.NewGuid());
            var target = Path.Combine(_prefs, "downloads", file);
            Directory.CreateDirectory(Path.GetDirectoryName(target));
            // Only the exact file path answers; any other request, such as for a zip of the file,
            // gets 404.
            using (var server = new TinyHttpServer(request => request.Url.AbsolutePath == "/cdn/" + file ? data : null))
            {
                var client = new PortableDownloadClientFactory().CreateDownloadClient(new DownloadConfig {CTokenSource = new CancellationTokenSource()});
                var response = await client.Download(new IDownloadRequest[] {new DownloadRequest(server.Url + "cdn/" + file, target, true, SHA1.HashData(data), data.Length, 0)}, false);
                Assert.True(response.IsSuccess, response.Message);
            }
            Assert.Equal(data, File.ReadAllBytes(target));
        }

        [Fact]
        public async Task VkLogInIsCancelledWithoutAUser()
        {
            var vk = new SocialFactory(_activity, "vk-app", "wall", "fb-app", "email").CreateSeviceVk();
            var login = vk.Authentication();
            // The login page answers on the UI thread: no user, cancelled.
            var until = DateTime.UtcNow.AddSeconds(10);
            while (!login.IsCompleted && DateTime.UtcNow < until)
            {
                Android.OS.Looper.MainLooper.RunPending();
                await Task.Delay(10);
            }
            Assert.True(login.IsCompleted);
            // ThrowsAnyAsync accepts the exception's subclasses too, such as
            // TaskCanceledException.
            await Assert.ThrowsAnyAsync<Exception>(() => login);
            Assert.False(vk.HasToken);
        }

        [Fact]
        public async Task VkSharePostsOnTheWallThroughTheVkApi()
        {
            // Settings.Default is shared by every test, so the URL is restored in the finally even
            // when an assertion fails.
            var previous = Settings.Default.VkApiUrl;
            var calls = new List<Uri>();
            using (var server = new TinyHttpServer(request =>
            {
                // The handler runs on the server's task, not on the test's thread.
                lock (calls)
                {
                    calls.Add(request.Url);
                }
                // wall.post answers with a post id; every other method gets a bare response of 1.
                return request.Url.AbsolutePath.EndsWith("/wall.post")
                    ? Encoding.UTF8.GetBytes("{\"response\":{\"post_id\":\"7\"}}")
                    : Encoding.UTF8.GetBytes("{\"response\":1}");
            }))
            {
                try
                {
                    Settings.Default.VkApiUrl = server.Url + "method/";
                    // A signed-in user: the account the log-in stored.
                    new VkPlatformProvider(_activity).SaveAccount(new VkAccount {Token = "token-1", Expires = "0", UserId = "42"});

                    var vk = new SocialFactory(_activity, "vk-app", "wall", "fb-app", "email").CreateSeviceVk();
                    Assert.True(vk.HasToken);
                    var result = await vk.WallPost(new PostItemLink {Text = "hello", Url = "http://example.org/game"});

                    Assert.Equal(PostResult.Ok, result);
                    var post = calls.Single(u => u.AbsolutePath == "/method/wall.post");
                    Assert.Contains("access_token=token-1", post.Query);
                    Assert.Contains("hello", Uri.UnescapeDataString(post.Query));
                }
                finally
                {
                    Settings.Default.VkApiUrl = previous;
                }
            }
        }

        [Fact]
        public void APushMessageBecomesANotification()
        {
            // Google's cloud messaging delivers messages with this action. The subject and body
            // extras end up in the printed notification.
            var message = new Intent("com.google.android.c2dm.intent.RECEIVE");
            message.PutExtra("subject", "New level");
            message.PutExtra("body", "Come and play");

            var output = ConsoleOutputOf(() => new PushHandlerBroadcastReceiver().OnReceive(_activity, message));

            Assert.Contains("notify 1: New level - Come and play", output);
        }

        /// <summary>What the action prints to the console, where Android's log goes.</summary>
        private static string ConsoleOutputOf(Action action)
        {
            var output = new StringWriter();
            // Console.SetOut is process-wide, so output from any thread during the action is
            // captured. The old writer comes back even if the action throws.
            var previous = Console.Out;
            Console.SetOut(output);
            try
            {
                action();
            }
            finally
            {
                Console.SetOut(previous);
            }
            return output.ToString();
        }

        /// <summary>
        /// An HTTP server on 127.0.0.1 answering each request with the bytes the handler gives (404
        /// for null).
        /// </summary>
        internal sealed class TinyHttpServer : IDisposable
        {
            private readonly HttpListener _listener = new HttpListener();
            private readonly Func<HttpListenerRequest, byte[]> _handler;

            public TinyHttpServer(Func<HttpListenerRequest, byte[]> handler)
            {
                _handler = handler;
                // Port 0 lets the system pick a free port. The socket is stopped at once so
                // HttpListener can bind that port.
                var socket = new TcpListener(IPAddress.Loopback, 0);
                socket.Start();
                var port = ((IPEndPoint) socket.LocalEndpoint).Port;
                socket.Stop();
                Url = "http://127.0.0.1:" + port + "/";
                // HttpListener prefixes must end in '/'; Url does, and callers append paths such
                // as "cdn/" to it.
                _listener.Prefixes.Add(Url);
                _listener.Start();
                // The constructor returns while requests are served in the background, one at a
                // time.
                Task.Run(Serve);
            }

            public string Url { get; private set; }

            private async Task Serve()
            {
                while (_listener.IsListening)
                {
                    HttpListenerContext context;
                    try
                    {
                        // Dispose closes the listener, which makes the pending GetContextAsync
                        // throw and ends this loop.
                        context = await _listener.GetContextAsync();
                    }
                    catch (Exception)
                    {
                        return;
                    }
                    var body = _handler(context.Request);
                    if (body == null)
                    {
                        context.Response.StatusCode = 404;
                    }
                    else
                    {
                        // The length goes out with the headers, so it is set before the first
                        // write.
                        context.Response.ContentLength64 = body.Length;
                        context.Response.OutputStream.Write(body, 0, body.Length);
                    }
                    // Close sends the response and ends it; until then the client keeps waiting.
                    context.Response.Close();
                }
            }

            public void Dispose()
            {
                _listener.Close();
            }
        }
    }
}
