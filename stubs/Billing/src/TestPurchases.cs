// Stands in for the store's record of what the user owns, behind both billing stand-ins (Google Play's billing service and Plugin.InAppBilling). Only a test fills it.

using System;
using System.Collections.Generic;
using System.Linq;

namespace Com.Android.Vending.Billing
{
    /// <summary>
    /// One purchase the store holds: its signed data (the store's JSON) and signature.
    /// </summary>
    public sealed class TestPurchase
    {
        public string ProductId { get; internal set; }

        public string PurchaseToken { get; internal set; }

        public string SignedData { get; internal set; }

        public string Signature { get; internal set; }
    }

    /// <summary>
    /// What the user owns. The store sells nothing: this is empty unless a test puts a purchase
    /// in. A purchase carries the signature the test gives (none by default), so the app's
    /// signature check still decides whether it counts.
    /// </summary>
    public static class TestPurchases
    {
        private static readonly List<TestPurchase> Owned = new List<TestPurchase>();

        /// <summary>
        /// Test only: the user owns productId from now on.
        /// </summary>
        public static TestPurchase Add(string productId, string packageName, string signature = "", string developerPayload = "")
        {
            var token = Guid.NewGuid().ToString("N");
            var time = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
            var signedData = "{\"orderId\":\"TEST." + token + "\",\"packageName\":\"" + packageName
                             + "\",\"productId\":\"" + productId + "\",\"purchaseTime\":" + time
                             + ",\"purchaseState\":0,\"developerPayload\":\"" + developerPayload
                             + "\",\"purchaseToken\":\"" + token + "\"}";
            return AddSigned(productId, token, signedData, signature);
        }

        /// <summary>
        /// Test only: the user owns a purchase with exactly this signed data and signature.
        /// </summary>
        public static TestPurchase AddSigned(string productId, string purchaseToken, string signedData, string signature)
        {
            var purchase = new TestPurchase
            {
                ProductId = productId,
                PurchaseToken = purchaseToken,
                SignedData = signedData,
                Signature = signature,
            };
            lock (Owned)
            {
                Owned.Add(purchase);
            }
            return purchase;
        }

        /// <summary>
        /// Test only: the user owns nothing again.
        /// </summary>
        public static void Clear()
        {
            lock (Owned)
            {
                Owned.Clear();
            }
        }

        internal static TestPurchase[] All()
        {
            lock (Owned)
            {
                return Owned.ToArray();
            }
        }

        internal static bool Owns(string productId)
        {
            return All().Any(p => p.ProductId == productId);
        }

        /// <summary>
        /// Consuming gives the item up; false when no purchase has the token.
        /// </summary>
        internal static TestPurchase Consume(string purchaseToken)
        {
            lock (Owned)
            {
                var purchase = Owned.FirstOrDefault(p => p.PurchaseToken == purchaseToken);
                if (purchase != null)
                {
                    Owned.Remove(purchase);
                }
                return purchase;
            }
        }
    }
}
