using System.Linq;
using System.Threading.Tasks;
using Obnorix.Mobile.Backend.Games.Client;
using Obnorix.Mobile.Backend.Games.Client.Actions;
using Obnorix.Mobile.Backend.Games.Client.ExternalServices;
using Obnorix.Mobile.Backend.Games.Domain.PublicData;
using Xunit;

namespace WelveVo.Tests.Backend
{
    /// <summary>
    /// The games client (003) against the backend stand-in.
    /// </summary>
    public class GamesClientTests
    {
        [Fact]
        public async Task DeviceLoginRegistersTheDeviceAndLogsIn()
        {
            await using (var backend = await BackendStandIn.StartAsync())
            {
                var client = backend.CreateGamesClient("device-1");
                Assert.False(client.IsLoggedIn);

                var purchases = await client.DoWithForceLogin(c => c.GetPurchasesAsync());

                Assert.True(client.IsLoggedIn);
                Assert.True(purchases.IsSucced);
                Assert.True(backend.Host.Store.Accounts["device-1"].IsAnonymous);
            }
        }

        [Fact]
        public async Task A401LogsInAgainAndRetries()
        {
            await using (var backend = await BackendStandIn.StartAsync())
            {
                var client = backend.CreateGamesClient("device-2");
                await client.LoginAsDevice();
                await backend.AdminPostAsync("sessions/expire", new { });

                var purchases = await client.DoWithForceLogin(c => c.GetPurchasesAsync());

                Assert.True(purchases.IsSucced);
                Assert.Single(backend.Host.Store.Tokens);
            }
        }

        [Fact]
        public async Task EnvironmentVariablesComeFromTheStore()
        {
            await using (var backend = await BackendStandIn.StartAsync())
            {
                await backend.AdminPostAsync("environment", new[] { new { Name = "PromocodeUI", Value = "true", VarType = 5 } });
                var client = backend.CreateGamesClient("device-3");

                var variables = (await client.DoWithForceLogin(c => c.GetAppEnvironmentVarWrap())).ToList();

                var variable = Assert.Single(variables);
                Assert.Equal("PromocodeUI", variable.Name);
                Assert.Equal("true", variable.Value);
                Assert.Equal(AppEnvironmentVarType.Bool, variable.VarType);
            }
        }

        [Fact]
        public async Task APromoCodeActivatesOnceOnly()
        {
            await using (var backend = await BackendStandIn.StartAsync())
            {
                await backend.AdminPostAsync("products", new ProductWrap { ProductKey = "premium", ProductName = "Premium" });
                await backend.AdminPostAsync("promocodes", new { Code = "spring-gift", Products = new[] { "premium" }, MaxUses = 1 });
                var client = backend.CreateGamesClient("device-4");

                var first = await client.DoWithForceLogin(c => c.ActivatePromoCode("SPRING-GIFT"));
                var second = await client.DoWithForceLogin(c => c.ActivatePromoCode("SPRING-GIFT"));

                Assert.Equal(PromoCodeActivationStatus.Succeded, first.Data.Status);
                Assert.Equal(new[] { "premium" }, first.Data.UnblockedItems);
                Assert.NotEqual(PromoCodeActivationStatus.Succeded, second.Data.Status);
            }
        }

        [Fact]
        public async Task PurchasesAreListed()
        {
            await using (var backend = await BackendStandIn.StartAsync())
            {
                await backend.AdminPostAsync("products", new[]
                {
                    new ProductWrap { ProductKey = "starter-pack", ProductName = "Starter", IsFree = true },
                    new ProductWrap { ProductKey = "gold-pack", ProductName = "Gold" }
                });
                var client = backend.CreateGamesClient("device-5");

                var free = await client.DoWithForceLogin(c => c.SetFreeItemPurchased("starter-pack"));
                var paid = await client.DoWithForceLogin(c => c.SetFreeItemPurchased("gold-pack"));
                var purchases = await client.DoWithForceLogin(c => c.GetPurchasesAsync());

                Assert.True(free.Data);
                Assert.True(paid.IsFailed);
                var purchase = Assert.Single(purchases.Data);
                Assert.Equal("starter-pack", purchase.ProductKey);
                Assert.Equal(PurchaseState.Fulfilled, purchase.State);
            }
        }

        [Fact]
        public async Task APurchaseIsRefusedAtValidation()
        {
            await using (var backend = await BackendStandIn.StartAsync())
            {
                await backend.AdminPostAsync("products", new ProductWrap { ProductKey = "gold-pack", ProductGroupKey = "gold_pack" });
                var client = backend.CreateGamesClient("device-6");
                var purchase = new PurchaseWrap { ProductKey = "gold-pack", ProductGroupKey = "gold_pack" };
                var action = PurchaseAction.Create(client, new PaidBilling(), purchase);
                bool failed = false, succeeded = false;
                action.OnValidationFailed += (s, e) => failed = true;
                action.OnPurchaseSucceed += (s, e) => succeeded = true;

                await action.ExecuteAsync(this);
                var purchases = await client.DoWithForceLogin(c => c.GetPurchasesAsync());

                Assert.True(failed);
                Assert.False(succeeded);
                Assert.Equal(PurchaseState.Rejected, purchase.State);
                Assert.Empty(purchases.Data);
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

            public Task<System.Collections.Generic.IEnumerable<IProduct>> GetProductsInfoAsync(System.Collections.Generic.IEnumerable<string> productIds) => Task.FromResult(Enumerable.Empty<IProduct>());

            public Task<string> GetAllPurchasesReceipt() => Task.FromResult(string.Empty);

            public Task<System.Collections.Generic.IEnumerable<string>> GetLegacyPurchaseReceiptsListAsync() => Task.FromResult(Enumerable.Empty<string>());

            public Task<bool> CheckIfCanMakePaymentsAsync() => Task.FromResult(true);
        }
    }
}
