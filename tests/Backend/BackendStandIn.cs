extern alias app;

using System.Threading.Tasks;
using BackendServer;
using RenriNex.Utilities;
using app::WelveVo;

namespace WelveVo.Tests.Backend
{
    /// <summary>
    /// The backend stand-in, started in-process on a free loopback port with the applications the
    /// clients sign for registered as a new user registers them. Settings.Default points the engine at
    /// it (its host is 127.0.0.1 already).
    /// </summary>
    internal static class BackendStandIn
    {
        /// <summary>
        /// The package's backend application. The app's ApplicationConfig leaves BackendApplicationName and
        /// BackendApplicationKey empty and the package the content writer writes has no backend options,
        /// so a new user names one for the package and registers its secret.
        /// </summary>
        public static readonly string AppName = ApplicationConfig.PackageName;
        public const string AppSecret = "hodkonem-backend-secret";

        /// <summary>
        /// RenriNexCrossPromo's cross-promo client (on ObnorixMobileBackendClient) signs as this application with this secret. RenriNexBackend's
        /// cross-promo client names the same application with the secret "YOUR_APP_SECRET"; it signs form
        /// fields only, which its GETs never carry.
        /// </summary>
        public const string CrossPromoAppName = "crossPromoApp";
        public const string CrossPromoAppSecret = "YOUR_APP_KEY";

        public static async Task<BackendServerHost> StartAsync()
        {
            var options = new BackendServerOptions { Port = 0 };
            options.Apps[AppName] = AppSecret;
            options.Apps[CrossPromoAppName] = CrossPromoAppSecret;
            var host = await BackendServerHost.StartAsync(options);
            Settings.Default.BackendPort = host.Port;
            return host;
        }
    }
}
