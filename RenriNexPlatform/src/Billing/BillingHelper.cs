/*
 * Runs in-app billing operations through one wrapper, BillingCall, which connects to the billing
 * service, runs a given operation and disconnects again. It turns success, no connection and each
 * kind of exception into a BilligResponse. The static operations below match BillingCall's
 * delegate shape (billing instance, one argument, task result), so Billingv3 passes them in as
 * method groups. It also maps the plugin's purchase and consumption states onto the engine's
 * status enums.
 */
using RenriNex.Billing;
using RenriNex.Objects;
using RenriNex.Utilities;
using Plugin.InAppBilling;
using Plugin.InAppBilling.Abstractions;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace RenriNex.Platform.Billing
{
       public class BillingHelper
       {
              public static async Task<BilligResponse<TResult>> BillingCall<TArgs, TResult>(
                     Func<IInAppBilling, TArgs, Task<TResult>> action, 
                     TArgs args)
              {
                     BilligResponse<TResult> response;
                     try
                     {
                            // Each call opens its own connection, and the finally block closes it
                            // again, so no connection stays open between calls.
                            var connected = await CrossInAppBilling.Current.ConnectAsync(ItemType.InAppPurchase);

                            if (!connected)
                            {
                                   //we are offline or can't connect, don't try to purchase
                                   return new BilligResponse<TResult>(BilligResponseStatus.NotConnected);
                            }

                            // The action gets the shared CrossInAppBilling.Current instance that
                            // was just connected.
                            var task = action(CrossInAppBilling.Current, args);

                            var result = await task;

                            response = new BilligResponse<TResult>(result);
                     }
                     catch (InAppBillingPurchaseException purchaseEx)
                     {
                            response = new BilligResponse<TResult>(purchaseEx);
                     }
                     catch (Exception ex)
                     {

                            response = new BilligResponse<TResult>(ex);
                     }
                     finally
                     {
                            // This also runs on the early NotConnected return, so a failed connect
                            // is still followed by a disconnect.
                            await CrossInAppBilling.Current.DisconnectAsync();
                     }

                     // The NotConnected return above skips this step. Every other outcome awaits
                     // the empty callback through SceneManager's update execution before it is
                     // returned.
                     await SceneManager.ExecuteInUpdateAsync(() => {
                     },
                    null);
                     return response;
              }



              /// <summary>
              /// Restored, Deferred and FreeTrial count as succeeded along with Purchased. Every
              /// other state, including unknown values, maps to Pending_NotComplited.
              /// </summary>
              public static PurchasingStatus ConvertStatus(Plugin.InAppBilling.Abstractions.PurchaseState state)
              {
                     switch(state)
                     {
                            case Plugin.InAppBilling.Abstractions.PurchaseState.Purchased:
                                   return PurchasingStatus.Succeded;

                            case Plugin.InAppBilling.Abstractions.PurchaseState.Canceled:
                                   return PurchasingStatus.Pending_NotComplited;

                            case Plugin.InAppBilling.Abstractions.PurchaseState.Refunded:
                                   return PurchasingStatus.Pending_NotComplited;

                            case Plugin.InAppBilling.Abstractions.PurchaseState.Purchasing:
                                   return PurchasingStatus.Pending_NotComplited;

                            case Plugin.InAppBilling.Abstractions.PurchaseState.Failed:
                                   return PurchasingStatus.Pending_NotComplited;

                            case Plugin.InAppBilling.Abstractions.PurchaseState.Restored:
                                   return PurchasingStatus.Succeded;

                            case Plugin.InAppBilling.Abstractions.PurchaseState.Deferred:
                                   return PurchasingStatus.Succeded;

                            case Plugin.InAppBilling.Abstractions.PurchaseState.FreeTrial:
                                   return PurchasingStatus.Succeded;

                            case Plugin.InAppBilling.Abstractions.PurchaseState.PaymentPending:
                                   return PurchasingStatus.Pending_NotComplited;

                            case Plugin.InAppBilling.Abstractions.PurchaseState.Unknown:
                                   return PurchasingStatus.Pending_NotComplited;

                            default:
                                   return PurchasingStatus.Pending_NotComplited;
                     }
              }

              /// <summary>
              /// Only Consumed maps to Ok. Anything else is reported as Pending.
              /// </summary>
              public static ConsumeStatus ConvertStatus(ConsumptionState state)
              {
                     switch(state)
                     {
                            case ConsumptionState.NoYetConsumed:
                                   return ConsumeStatus.Pending;

                            case ConsumptionState.Consumed:
                                   return ConsumeStatus.Ok;

                            default:
                                   return ConsumeStatus.Pending;

                     }
              }

              public static async Task<InAppBillingProduct[]> GetProductsInfoAsync(IInAppBilling billing, string[] productIds)
              {
                     var products = await billing.GetProductInfoAsync(ItemType.InAppPurchase, productIds);

                     // A null product list becomes an empty array, so callers can loop over the
                     // result without a null check.
                     if (products == null)
                     {
                            return new InAppBillingProduct[0];
                     }


                     return products.ToArray();
              }


              public static async Task<InAppBillingPurchaseWrapper> PurchaseAsync(IInAppBilling billing, string productId)
              {
                     // The verifier records the signed data and signature when the plugin calls
                     // VerifyPurchase, and they are copied into the receipt after the purchase
                     // returns.
                     var verifyPurchase = new BillingVerifyPurchase();
                     // A fresh GUID is passed as the purchase payload on each call.
                     var purchase = await billing.PurchaseAsync(productId, ItemType.InAppPurchase, Guid.NewGuid().ToString(), verifyPurchase);

                     var receiptData = new AndroidReceiptData
                     {
                            Signature = verifyPurchase.Signature,
                            SignedData = verifyPurchase.SignedData
                     };


                     return new InAppBillingPurchaseWrapper
                     {
                            Purchase = purchase,
                            ReceiptData = receiptData
                     };
              }

              /// <summary>
              /// emptyArg is not used. It exists only so the method fits BillingCall's
              /// two-parameter delegate.
              /// </summary>
              public static async Task<InAppBillingPurchase[]> GetPurchasesAsync(IInAppBilling billing, string emptyArg)
              {
                     var verifyPurchase = new BillingVerifyPurchase();
                     var purchases = await billing.GetPurchasesAsync(ItemType.InAppPurchase, verifyPurchase);
                     return purchases.ToArray();
              }

              public static async Task<InAppBillingPurchase> ConsumeAsync(IInAppBilling billing, BillingPurchseResponse purchase)
              {
                     return await billing.ConsumePurchaseAsync(
                            purchase.ProductId,
                            purchase.PurchaseToken);
              }
       }
}
