/*
 * Pairs a plugin purchase with its captured receipt, so BillingCall can return both as a single
 * result.
 */
using Plugin.InAppBilling.Abstractions;

namespace RenriNex.Platform.Billing
{
       public class InAppBillingPurchaseWrapper
       {
              public InAppBillingPurchase Purchase { get; set; }
              public AndroidReceiptData ReceiptData { get; set; }
       }
}
