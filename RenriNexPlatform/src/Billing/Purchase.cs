/*
 * Models a purchase record from the billing service's JSON and checks it. FromJToken maps the JSON
 * fields onto properties. Verify checks the signature through Security with the key in
 * BillingConfigurator and then parses the data.
 */
using Android.Text;
using Android.Util;
using Java.Security.Spec;
using Newtonsoft.Json.Linq;
using Java.Security;
using System;

namespace RenriNex.Platform.Billing
{
    public class Purchase
    {
        public string OrderId { get; set; }
        public string PackageName { get; set; }
        public string ProductId { get; set; }
        public long PurchaseTime { get; set; }
        public string DeveloperPayload { get; set; }
        public string PurchaseToken { get; set; }
        public Platform.Billing.PurchaseState State { get; set; }

        /// <summary>
        /// Absent string fields become null, but a missing purchaseTime or purchaseState makes its
        /// explicit cast throw, which Verify catches.
        /// </summary>
        public static Purchase FromJToken(JToken jObject)
        {
            return new Purchase()
            {
                OrderId = (string)(jObject.SelectToken("orderId")),
                PackageName = (string)(jObject.SelectToken("packageName")),
                ProductId = (string)(jObject.SelectToken("productId")),
                PurchaseTime = (long)jObject.SelectToken("purchaseTime"),
                State = (PurchaseState)(int)(jObject.SelectToken("purchaseState")),
                DeveloperPayload = (string)(jObject.SelectToken("developerPayload")),
                PurchaseToken = (string)(jObject.SelectToken("purchaseToken"))
            };
        }

        /// <summary>
        /// Returns null for empty or unparsable data; an empty signature leaves signatureValid
        /// false.
        /// </summary>
        public static Purchase Verify(string signedData, string signature)
        {
            if (string.IsNullOrEmpty(signedData))
            {
                return null;
            }
            var signatureValid = false;
            if (!TextUtils.IsEmpty(signature))
            {
                var base64EncodedPublicKey = BillingConfigurator.PublicKey;
                // Key decoding runs before the try block, so an exception from a bad stored key
                // reaches the caller.
                var key = Security.GeneratePublicKey(base64EncodedPublicKey);
                signatureValid = Security.Verify(key, signedData, signature);

            }
            try
            {
                var result = FromJToken(JObject.Parse(signedData));
                if (result.ProductId.StartsWith("android.test."))
                {
                    return result;
                }
                return signatureValid ? result : null;
            }
            catch
            {
                return null;
            }

        }
    }
}
