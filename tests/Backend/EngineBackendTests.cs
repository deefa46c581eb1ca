/*
 * Runs the engine's backend script functions inside a started app against an in-process
 * BackendServerHost. Each test starts the server first, so StartAsync has already set
 * Settings.Default.BackendPort when RunningApp starts. It then seeds the server's Store, calls
 * Billing.LoadBackend through the LoadBackend helper, and asserts on both what Billing returns and
 * what the Store recorded. The PlatformFacade collection keeps these tests from running alongside
 * other classes that change PlatformFacade's static members. Because the usings nest, the app is
 * disposed before the server, so the app ends while the backend still answers.
 */
extern alias app;

using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using BackendServer;
using Newtonsoft.Json.Linq;
using Obnorix.Mobile.Backend.Games.Client;
using Obnorix.Mobile.Backend.Games.Domain.PublicData;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Options;
using RenriNex.Objects.Models.ScriptFunctions;
using RenriNex.Platform;
using RenriNex.Social.Android;
using RenriNex.Social.VkApi;
using WelveVo.Tests.App;
using Xunit;
using app::WelveVo;

namespace WelveVo.Tests.Backend
{
    /// <summary>
    /// The engine's backend jobs in the running app against the stand-in: the package's script
    /// functions (Billing.LoadBackend and the rest) reach it through RenriNexBackend, which the start put in
    /// PlatformFacade with the app's crypto provider and device key.
    /// </summary>
    [Collection("PlatformFacade")]
    public class EngineBackendTests
    {
        /// <summary>
        /// Three variables are seeded: two under this package's ApplicationKey and one under
        /// another key, so only the package's own Greeting may come back as "hello".
        /// </summary>
        [Fact]
        public async Task ThePackageReadsItsVariablesButHasNoBackendApplication()
        {
            await using (var backend = await BackendStandIn.StartAsync())
            using (var app = new RunningApp())
            {
                backend.Store.EntitySet("CrossPromoAppEnviroment")["1"] = JObject.FromObject(new { Name = "PromocodeUIAvaliable", Value = "True", VarId = 5, ApplicationKey = ApplicationConfig.PackageName });
                backend.Store.EntitySet("CrossPromoAppEnviroment")["2"] = JObject.FromObject(new { Name = "Greeting", Value = "hello", VarId = 0, ApplicationKey = ApplicationConfig.PackageName });
                backend.Store.EntitySet("CrossPromoAppEnviroment")["3"] = JObject.FromObject(new { Name = "Greeting", Value = "another app's", VarId = 0, ApplicationKey = "com.other" });

                // The package as the content writer writes it names no backend application.
                var billing = LoadBackend(app, false);

                Assert.Equal("hello", billing.BackendGetEnvironmentVariable("Greeting", "none"));
                // A name the Store does not hold falls back to the default passed in.
                Assert.Equal("none", billing.BackendGetEnvironmentVariable("Missing", "none"));
                // True here comes from the seeded PromocodeUIAvaliable variable, whose Value is
                // "True".
                Assert.True(billing.BackendIsPromocodeUIAvaliable());
                // Without a named application, no client is put in PlatformFacade, so there is no
                // install id and the Store holds no account, even though variables were still
                // read.
                Assert.Null(PlatformFacade.BackendClient);
                Assert.Equal(string.Empty, billing.GetInstallId());
                Assert.Empty(backend.Store.Accounts);
            }
        }

        /// <summary>
        /// With the package's backend options named, LoadBackend logs the device in anonymously,
        /// and the Store keys the account by the platform key the factory makes.
        /// </summary>
        [Fact]
        public async Task LoadBackendLogsTheDeviceIn()
        {
            await using (var backend = await BackendStandIn.StartAsync())
            using (var app = new RunningApp())
            {
                var billing = LoadBackend(app);

                var client = Assert.IsType<RenriNex.Backend.BackendClient>(PlatformFacade.BackendClient);
                Assert.True(client.IsLoggedIn);
                var account = backend.Store.Accounts[PlatformFacade.Factory.CreateApplicationPlatformKey()];
                Assert.True(account.IsAnonymous);
                // The install id Billing reports is the account's alias, upper-cased.
                Assert.Equal(account.Alias.ToUpperInvariant(), billing.GetInstallId());
            }
        }

        [Fact]
        public async Task APromoCodeGivesItsProductsAfterAnExpiredSessionLogsInAgain()
        {
            await using (var backend = await BackendStandIn.StartAsync())
            using (var app = new RunningApp())
            {
                backend.Store.Products.Add(new ProductWrap { ProductKey = "premium", ProductName = "Premium" });
                backend.Store.PromoCodes["spring-gift"] = new PromoCode { Code = "spring-gift", Products = new[] { "premium" } };
                var billing = LoadBackend(app);
                Assert.False(billing.BackendIsPurchasedItem("premium"));
                // The session expires: the client logs in again and goes on.
                backend.Store.Tokens.Clear();
                backend.Store.RefreshTokens.Clear();

                // Both token sets were emptied, so the promo call must log in again before it
                // posts. Afterwards the Store holds exactly one token, from that new login, and
                // the code's product reads as purchased.
                app.Run(billing.BackendActivatePromoCode("spring-gift"));

                Assert.True(billing.BackendIsPurchasedItem("premium"));
                Assert.Single(backend.Store.Tokens);
            }
        }

        [Fact]
        public async Task TheCrossPromoAreaIsReadAndAVisitCounted()
        {
            await using (var backend = await BackendStandIn.StartAsync())
            using (var app = new RunningApp())
            {
                backend.Store.EntitySet("CrossPromoArea")["main"] = JObject.FromObject(new
                {
                    CrossPromoAreaName = "main",
                    Width = 640,
                    Height = 200,
                    Blocks = new[] { new { CrossPromoBlockId = "block-1", Title = "Another game", OriginalUrl = "http://127.0.0.1/another" } }
                });
                // The game loads the backend first; the provider's own initializer call, without a
                // package, keeps whatever backend is set up.
                LoadBackend(app, false);
                // The provider is taken from the scene manager after LoadBackend, so it uses the
                // client that the unnamed load left in place.
                var provider = app.SceneManager.CrossPromoProviders.BackendProvider;

                var area = app.Run(provider.GetArea("main"));
                app.Run(provider.ReportVisitBlock("block-1"));

                Assert.True(area.IsSucced);
                Assert.Equal(640f, area.Data.Width);
                var block = Assert.Single(area.Data.Blocks);
                Assert.Equal("Another game", block.Title);
                Assert.Equal("http://127.0.0.1/another", block.OriginalUrl);
                // Reporting one visit raises block-1's counter from nothing to 1.
                Assert.Equal(1, backend.Store.CrossPromoCounters["block-1"]);
            }
        }

        [Fact]
        public async Task AVkUsersLevelIsPostedToTheBackend()
        {
            await using (var backend = await BackendStandIn.StartAsync())
            using (var app = new RunningApp())
            {
                LoadBackend(app);
                // A signed-in VK user: the account its log-in stored.
                new VkPlatformProvider(app.Activity).SaveAccount(new VkAccount { Token = "token-1", Expires = "0", UserId = "42" });
                Assert.True(Scripts.Social.SocialNetworkConnected("vk"));

                app.Run(Scripts.Social.VkSetUserLevel(7));

                // Exactly one VK event reaches the Store. It carries the device's platform key as
                // login, the saved user id, activity 1, and the level as the string "7".
                var posted = Assert.Single(backend.Store.VkEvents);
                Assert.Equal(PlatformFacade.Factory.CreateApplicationPlatformKey(), posted.Login);
                Assert.Equal("42", posted.UserId);
                Assert.Equal("1", posted.ActivityId);
                Assert.Equal("7", posted.Value);
            }
        }

        /// <summary>
        /// Billing.LoadBackend on the running package; when named, the package's backend options
        /// (as the export tool writes them) name its backend application first.
        /// </summary>
        private static Billing LoadBackend(RunningApp app, bool named = true)
        {
            // The options are set on the live package before LoadBackend runs, because named and
            // unnamed loads lead to different outcomes in the tests above.
            var package = app.Context.Package;
            if (named)
            {
                package.Options.Backend = new PackageBackendOptions { BackendApplicationName = BackendStandIn.AppName, BackendApplicationKey = BackendStandIn.AppSecret };
            }
            // Run keeps turning UI-thread work and game frames until the task ends, and it
            // rethrows the task's exception if it fails.
            app.Run(package.ScriptFacade.Billing.LoadBackend());
            return package.ScriptFacade.Billing;
        }
    }
}
