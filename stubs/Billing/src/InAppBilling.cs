// Stands in for Plugin.InAppBilling (the cross-platform in-app billing plugin, its 2.x API): CrossInAppBilling, InAppBillingImplementation and the Plugin.InAppBilling.Abstractions types.

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Com.Android.Vending.Billing;
using Plugin.InAppBilling.Abstractions;

namespace Plugin.InAppBilling.Abstractions
{
    public enum ItemType
    {
        InAppPurchase,
        Subscription,
    }

    public enum PurchaseState
    {
        Purchased,
        Canceled,
        Refunded,
        Purchasing,
        Failed,
        Restored,
        Deferred,
        FreeTrial,
        PaymentPending,
        Unknown,
    }

    public enum ConsumptionState
    {
        NoYetConsumed,
        Consumed,
    }

    public enum PurchaseError
    {
        BillingUnavailable,
        UserCancelled,
        ItemUnavailable,
        AlreadyOwned,
        NotOwned,
        InvalidProduct,
        GeneralError,
    }

    public class InAppBillingProduct
    {
        public string ProductId { get; set; }

        public string LocalizedPrice { get; set; }

        public string CurrencyCode { get; set; }

        public long MicrosPrice { get; set; }
    }

    public class InAppBillingPurchase
    {
        public string Id { get; set; }

        public string ProductId { get; set; }

        public string PurchaseToken { get; set; }

        public PurchaseState State { get; set; }

        public ConsumptionState ConsumptionState { get; set; }
    }

    public class InAppBillingPurchaseException : Exception
    {
        public InAppBillingPurchaseException(PurchaseError error)
            : base("Unable to process purchase: " + error)
        {
            PurchaseError = error;
        }

        public PurchaseError PurchaseError { get; private set; }
    }

    /// <summary>
    /// Checks a purchase's signed data and signature; only purchases it accepts are returned.
    /// </summary>
    public interface IInAppBillingVerifyPurchase
    {
        Task<bool> VerifyPurchase(string signedData, string signature, string productId = null, string transactionId = null);
    }

    public interface IInAppBilling
    {
        Task<bool> ConnectAsync(ItemType itemType = ItemType.InAppPurchase);

        Task DisconnectAsync();

        Task<IEnumerable<InAppBillingProduct>> GetProductInfoAsync(ItemType itemType, params string[] productIds);

        Task<InAppBillingPurchase> PurchaseAsync(string productId, ItemType itemType, string payload, IInAppBillingVerifyPurchase verifyPurchase = null);

        Task<IEnumerable<InAppBillingPurchase>> GetPurchasesAsync(ItemType itemType, IInAppBillingVerifyPurchase verifyPurchase = null);

        Task<InAppBillingPurchase> ConsumePurchaseAsync(string productId, string purchaseToken);
    }
}

namespace Plugin.InAppBilling
{
    public static class CrossInAppBilling
    {
        private static readonly Lazy<IInAppBilling> Implementation = new Lazy<IInAppBilling>(() => new InAppBillingImplementation());

        public static IInAppBilling Current
        {
            get { return Implementation.Value; }
        }
    }

    /// <summary>
    /// The plugin over the store. The store sells nothing: no product has details, a purchase
    /// fails with BillingUnavailable (AlreadyOwned for an owned item), and the purchases are
    /// those TestPurchases holds that the verifier accepts.
    /// </summary>
    public class InAppBillingImplementation : IInAppBilling
    {
        private bool _connected;

        /// <summary>
        /// The result of the store's purchase screen. The stand-in opens none, so there is nothing
        /// to finish.
        /// </summary>
        public static void HandleActivityResult(int requestCode, Result resultCode, Intent data)
        {
        }

        /// <summary>
        /// Always reports success; the plugin on Android binds to the Google Play billing service
        /// and returns false when it cannot connect.
        /// </summary>
        public Task<bool> ConnectAsync(ItemType itemType = ItemType.InAppPurchase)
        {
            _connected = true;
            return Task.FromResult(true);
        }

        public Task DisconnectAsync()
        {
            _connected = false;
            return Task.CompletedTask;
        }

        private void EnsureConnected()
        {
            if (!_connected)
            {
                throw new InAppBillingPurchaseException(PurchaseError.BillingUnavailable);
            }
        }

        public Task<IEnumerable<InAppBillingProduct>> GetProductInfoAsync(ItemType itemType, params string[] productIds)
        {
            EnsureConnected();
            return Task.FromResult(Enumerable.Empty<InAppBillingProduct>());
        }

        public Task<InAppBillingPurchase> PurchaseAsync(string productId, ItemType itemType, string payload, IInAppBillingVerifyPurchase verifyPurchase = null)
        {
            EnsureConnected();
            throw new InAppBillingPurchaseException(TestPurchases.Owns(productId) ? PurchaseError.AlreadyOwned : PurchaseError.BillingUnavailable);
        }

        public async Task<IEnumerable<InAppBillingPurchase>> GetPurchasesAsync(ItemType itemType, IInAppBillingVerifyPurchase verifyPurchase = null)
        {
            EnsureConnected();
            var purchases = new List<InAppBillingPurchase>();
            // Subscriptions are never owned here, while the plugin returns the user's
            // subscriptions from the store for ItemType.Subscription.
            if (itemType != ItemType.InAppPurchase)
            {
                return purchases;
            }
            foreach (var owned in TestPurchases.All())
            {
                if (verifyPurchase != null && !await verifyPurchase.VerifyPurchase(owned.SignedData, owned.Signature, owned.ProductId, owned.PurchaseToken))
                {
                    continue;
                }
                purchases.Add(ToPurchase(owned, ConsumptionState.NoYetConsumed));
            }
            return purchases;
        }

        public Task<InAppBillingPurchase> ConsumePurchaseAsync(string productId, string purchaseToken)
        {
            EnsureConnected();
            var owned = TestPurchases.All().FirstOrDefault(p => p.ProductId == productId && p.PurchaseToken == purchaseToken);
            if (owned == null || TestPurchases.Consume(purchaseToken) == null)
            {
                throw new InAppBillingPurchaseException(PurchaseError.NotOwned);
            }
            return Task.FromResult(ToPurchase(owned, ConsumptionState.Consumed));
        }

        /// <summary>
        /// Every purchase is reported as Purchased, with its token as Id; the plugin takes the
        /// state from the store's purchase data and the Id from the order id.
        /// </summary>
        private static InAppBillingPurchase ToPurchase(TestPurchase owned, ConsumptionState consumption)
        {
            return new InAppBillingPurchase
            {
                Id = owned.PurchaseToken,
                ProductId = owned.ProductId,
                PurchaseToken = owned.PurchaseToken,
                State = PurchaseState.Purchased,
                ConsumptionState = consumption,
            };
        }
    }
}
