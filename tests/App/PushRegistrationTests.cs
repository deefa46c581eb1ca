extern alias app;

using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Preferences;
using BackendServer;
using RenriNex.Objects;
using RenriNex.Platform;
using RenriNex.Platform.Application;
using RenriNex.Platform.Backend;
using RenriNex.Platform.Backend.Client;
using RenriNex.Platform.Backend.CrossPromo;
using RenriNex.Utilities;
using Xunit;
using app::WelveVo;
using GameConfiguration = app::WelveVo.Properties.GameConfiguration;

namespace WelveVo.Tests.App
{
    /// <summary>
    /// Push registration (WelveVo): GCM's REGISTRATION broadcast reaches the app's receiver, whose
    /// service signs the device in at the backend the configuration names and subscribes the token.
    /// </summary>
    [Collection("PlatformFacade")]
    public class PushRegistrationTests
    {
        [Fact]
        public async Task AGcmRegistrationSubscribesTheTokenAtTheBackend()
        {
            var data = Path.Combine(Path.GetTempPath(), "push-registration-" + Guid.NewGuid().ToString("N"));
            var token = "gcm-token-" + Guid.NewGuid().ToString("N");
            var options = new BackendServerOptions { Port = 0 };
            options.Apps[GameConfiguration.BackendApplicationName] = GameConfiguration.BackendApplicationKey;

            var proxy = System.Net.WebRequest.DefaultWebProxy;
            var dataFolder = AndroidHost.DataFolder;
            var protocol = Settings.Default.BackendProtocol;
            var host = Settings.Default.BackendHost;
            var port = Settings.Default.BackendPort;
            var platform = BranoniaContext.Platform;
            IPlatformFactory factory = PlatformFacade.Factory;
            IApplicationPreferences preferences = PlatformFacade.Preferences;
            IBackendFactory backendFactory = PlatformFacade.BackendFactory;
            IBackendClient backendClient = PlatformFacade.BackendClient;
            ICrossPromoClient crossPromoClient = PlatformFacade.CrossPromoClient;
            await using (var backend = await BackendServerHost.StartAsync(options))
            {
                try
                {
                    // The running app's platform (as PlatformStart sets it), with its backend at the stand-in.
                    AndroidHost.DataFolder = data;
                    System.Net.WebRequest.DefaultWebProxy = null;
                    Settings.Default.BackendProtocol = "http";
                    Settings.Default.BackendHost = "127.0.0.1";
                    Settings.Default.BackendPort = backend.Port;
                    var activity = new GameActivity();
                    BranoniaContext.Platform = new AndroidPlatform(activity);
                    PlatformFacade.Factory = new AndroidPlatformFactory(activity);
                    PlatformFacade.Preferences = null;
                    PlatformFacade.BackendFactory = null;
                    PlatformFacade.BackendClient = null;
                    PlatformFacade.CrossPromoClient = null;

                    var registration = new Intent("com.google.android.c2dm.intent.REGISTRATION");
                    registration.PutExtra("registration_id", token);
                    new PushHandlerBroadcastReceiver().OnReceive(activity, registration);

                    // OnRegistered runs on without being awaited; the token is kept once the backend has it.
                    var prefs = PreferenceManager.GetDefaultSharedPreferences(activity);
                    var until = DateTime.UtcNow.AddSeconds(20);
                    while (prefs.GetString("PushToken", null) != token && DateTime.UtcNow < until)
                    {
                        await Task.Delay(20);
                    }

                    Assert.Equal(token, prefs.GetString("PushToken", null));
                    lock (backend.Store.Sync)
                    {
                        var subscribed = backend.Store.Accounts.Values.Where(a => a.PushTokens.Contains(token)).ToList();
                        Assert.Single(subscribed);
                    }
                }
                finally
                {
                    AndroidHost.DataFolder = dataFolder;
                    System.Net.WebRequest.DefaultWebProxy = proxy;
                    Settings.Default.BackendProtocol = protocol;
                    Settings.Default.BackendHost = host;
                    Settings.Default.BackendPort = port;
                    BranoniaContext.Platform = platform;
                    PlatformFacade.Factory = factory;
                    PlatformFacade.Preferences = preferences;
                    PlatformFacade.BackendFactory = backendFactory;
                    PlatformFacade.BackendClient = backendClient;
                    PlatformFacade.CrossPromoClient = crossPromoClient;
                    try
                    {
                        Directory.Delete(data, true);
                    }
                    catch (IOException)
                    {
                    }
                }
            }
        }
    }
}
