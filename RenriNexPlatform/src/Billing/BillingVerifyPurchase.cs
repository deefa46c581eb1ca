/*
 * Checks a purchase's signature against the configured public key, and keeps the signed data and
 * signature it was given so the caller can build a receipt from them.
 */
using Plugin.InAppBilling.Abstractions;
using System.Threading.Tasks;

namespace RenriNex.Platform.Billing
{
       public class BillingVerifyPurchase : IInAppBillingVerifyPurchase
       {
               public string SignedData { get; private set; }
            public string Signature { get; private set; }

              public async Task<bool> VerifyPurchase(
                     string signedData, 
                     string signature,
                     string productId = null,
                     string transactionId = null)
              {
                     // Both values are stored before the check, so they are available even when
                     // verification fails.
                     SignedData = signedData;
                     Signature = signature;

            return Security.Verify(
                Security.GeneratePublicKey(BillingConfigurator.PublicKey),
                signedData,
                signature);
        }
       }
}
