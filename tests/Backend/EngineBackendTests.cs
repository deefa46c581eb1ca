using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Obnorix.Mobile.Backend.Games.Client;
using Obnorix.Mobile.Backend.Games.Client.Actions;
using Obnorix.Mobile.Backend.Games.Client.ExternalServices;
using Obnorix.Mobile.Backend.Games.Domain.PublicData;
using RenriNex.Objects.CrossPromo;
using RenriNex.Platform;
using Xunit;

namespace WelveVo.Tests.Backend
{
    /// <summary>
    /// The engine's backend jobs against the stand-in, the way the program reaches them: 008's
    /// BackendInitializer and BackendFactory fill PlatformFacade, and the engine calls the BackendFacade, the
    /// cross-promo provider and the clients found there.
    /// </summary>
    [Collection(EngineBackendCollection.Name)]
    public class EngineBackendTests
    {
        [Fact]
        public async Task DeviceLoginRegistersTheDeviceAndGivesItsInstallId()
        {
            await using (var engine = await EngineBackend.StartAsync("device-login"))
            {
                await engine.LoadAsync();

                var client = Assert.IsType<RenriNex.Backend.BackendClient>(PlatformFacade.BackendClient);
                Assert.True(client.IsLoggedIn);
                var account = engine.Backend.Host.Store.Accounts["device-login"];
                Assert.True(account.IsAnonymous);
                Assert.Equal(account.Alias.ToUpperInvariant(), engine.Facade.InstallId);
            }
        }

        [Fact]
        public async Task A401LogsInAgainAndRetries()
        {
            await using (var engine = await EngineBackend.StartAsync("device-relogin"))
            {
                await engine.LoadAsync();
                var installId = engine.Facade.InstallId;
                await engine.Backend.AdminPostAsync("sessions/expire", new { });

                await engine.LoadAsync();

                Assert.Equal(installId, engine.Facade.InstallId);
                Assert.Single(engine.Backend.Host.Store.Tokens);
            }
        }

        [Fact]
        public async Task EnvironmentVariablesOfThePackageAreRead()
        {
            await using (var engine = await EngineBackend.StartAsync("device-environment"))
            {
                await engine.Backend.AdminPostAsync("entities/CrossPromoAppEnviroment/1",
                    new { Name = "PromocodeUIAvaliable", Value = "True", VarId = 5, ApplicationKey = EngineBackend.PackageName });
                await engine.Backend.AdminPostAsync("entities/CrossPromoAppEnviroment/2",
                    new { Name = "Greeting", Value = "hello", VarId = 0, ApplicationKey = EngineBackend.PackageName });
                await engine.Backend.AdminPostAsync("entities/CrossPromoAppEnviroment/3",
                    new { Name = "Greeting", Value = "another app's", VarId = 0, ApplicationKey = "com.test.other" });

                await engine.LoadAsync();

                Assert.Equal("hello", engine.Facade.GetVariable("Greeting", "none"));
                Assert.Equal("none", engine.Facade.GetVariable("Missing", "none"));
                Assert.True(engine.Facade.IsPromocodeUIAvaliable);
            }
        }

        [Fact]
        public async Task APromoCodeActivatesOnceOnly()
        {
            await using (var engine = await EngineBackend.StartAsync("device-promo"))
            {
                await engine.Backend.AdminPostAsync("products", new ProductWrap { ProductKey = "premium", ProductName = "Premium" });
                await engine.Backend.AdminPostAsync("promocodes", new { Code = "spring-gift", Products = new[] { "premium" }, MaxUses = 1 });
                await engine.LoadAsync();
                Assert.False(engine.Facade.IsProductPurchased("premium"));

                Assert.True(await engine.Facade.ActivatePromoCode("SPRING-GIFT"));
                Assert.True(engine.Facade.IsProductPurchased("premium"));
                Assert.False(await engine.Facade.ActivatePromoCode("SPRING-GIFT"));
            }
        }

        [Fact]
        public async Task PurchasesAreListed()
        {
            await using (var engine = await EngineBackend.StartAsync("device-purchases"))
            {
                await engine.Backend.AdminPostAsync("products", new[]
                {
                    new ProductWrap { ProductKey = "starter-pack", ProductName = "Starter", IsFree = true },
                    new ProductWrap { ProductKey = "gold-pack", ProductName = "Gold" }
                });
                await engine.LoadAsync();
                var client = (MobileObnorixServicesClient)PlatformFacade.BackendClient;

                var free = await client.DoWithForceLogin(c => c.SetFreeItemPurchased("starter-pack"));
                var paid = await client.DoWithForceLogin(c => c.SetFreeItemPurchased("gold-pack"));
                await engine.LoadAsync();

                Assert.True(free.Data);
                Assert.True(paid.IsFailed);
                Assert.True(engine.Facade.IsProductPurchased("starter-pack"));
                Assert.False(engine.Facade.IsProductPurchased("gold-pack"));
            }
        }

        [Fact]
        public async Task APurchaseIsRefusedAtValidation()
        {
            await using (var engine = await EngineBackend.StartAsync("device-validation"))
            {
                await engine.Backend.AdminPostAsync("products", new ProductWrap { ProductKey = "gold-pack", ProductGroupKey = "gold_pack" });
                await engine.LoadAsync();
                var purchase = new PurchaseWrap { ProductKey = "gold-pack", ProductGroupKey = "gold_pack" };
                var action = PurchaseAction.Create((MobileObnorixServicesClient)PlatformFacade.BackendClient, new PaidBilling(), purchase);
                bool failed = false, succeeded = false;
                action.OnValidationFailed += (s, e) => failed = true;
                action.OnPurchaseSucceed += (s, e) => succeeded = true;

                await action.ExecuteAsync(this);
                await engine.LoadAsync();

                Assert.True(failed);
                Assert.False(succeeded);
                Assert.Equal(PurchaseState.Rejected, purchase.State);
                Assert.False(engine.Facade.IsProductPurchased("gold-pack"));
            }
        }

        [Fact]
        public async Task TheCrossPromoAreaIsReadAndAVisitCounted()
        {
            await using (var engine = await EngineBackend.StartAsync("device-crosspromo"))
            {
                await engine.Backend.AdminPostAsync("entities/CrossPromoArea/main", new
                {
                    CrossPromoAreaName = "main",
                    Width = 640,
                    Height = 200,
                    Blocks = new[]
                    {
                        new { CrossPromoBlockId = "block-1", Title = "Another game", ImageUrl = "http://127.0.0.1/none.png", OriginalUrl = "http://127.0.0.1/another" }
                    }
                });
                var provider = new CrossPromoBackendProvider();

                // The provider is the first backend call here: it runs the initializer without a package.
                var area = await provider.GetArea("main");
                await provider.ReportVisitBlock("block-1");

                Assert.True(area.IsSucced);
                Assert.Equal("main", area.Data.CrossPromoAreaName);
                Assert.Equal(640f, area.Data.Width);
                var block = Assert.Single(area.Data.Blocks);
                Assert.Equal("Another game", block.Title);
                Assert.Equal("http://127.0.0.1/another", block.OriginalUrl);
                Assert.Equal(1, engine.Backend.Host.Store.CrossPromoCounters["block-1"]);
                Assert.Null(PlatformFacade.BackendClient);
            }
        }

        [Fact]
        public async Task AVkEventIsPosted()
        {
            await using (var engine = await EngineBackend.StartAsync("device-vk"))
            {
                await engine.LoadAsync();

                var answer = await engine.Facade.AddAppEvent("vk-42", "1", "300");

                Assert.Equal("{\"response\":1}", answer);
                var posted = Assert.Single(engine.Backend.Host.Store.VkEvents);
                Assert.Equal("device-vk", posted.Login);
                Assert.Equal("vk-42", posted.UserId);
                Assert.Equal("1", posted.ActivityId);
                Assert.Equal("300", posted.Value);
            }
        }

        /// <summary>A store that reports every purchase paid, with a receipt no one can check.</summary>
        private class PaidBilling : IPlatformBilling
        {
            public Task<PlatformPurchaseResponse> PurchaseAsync(string platformProductId)
            {
                return Task.FromResult(new PlatformPurchaseResponse { PlatformPurchasingStatus = PlatformPurchasingStatus.Succeded, Reciept = "receipt-" + platformProductId });
            }

            public Task<PlatformFulfillemntResponse> FulfillPurchase(string paltformProductId, string transactionKey)
            {
                return Task.FromResult(new PlatformFulfillemntResponse { PlatformFulfillmentStatus = PlatformFulfillmentStatus.Succeeded });
            }

            public Task<object> GetUnfulfulledItems() => Task.FromResult<object>(null);

            public Task<IEnumerable<IProduct>> GetProductsInfoAsync(IEnumerable<string> productIds) => Task.FromResult(Enumerable.Empty<IProduct>());

            public Task<string> GetAllPurchasesReceipt() => Task.FromResult(string.Empty);

            public Task<IEnumerable<string>> GetLegacyPurchaseReceiptsListAsync() => Task.FromResult(Enumerable.Empty<string>());

            public Task<bool> CheckIfCanMakePaymentsAsync() => Task.FromResult(true);
        }
    }
}
