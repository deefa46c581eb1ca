/*
 * Implements the engine's billing interface on top of BillingHelper. Each operation runs through
 * BillingCall, returns null when LogErrors reports a problem, and otherwise maps the plugin's
 * objects onto the engine's response types. It also keeps the receipt of the last purchase for
 * IReceiptFetch.
 */
using RenriNex.Billing;
using Plugin.InAppBilling;
using Plugin.InAppBilling.Abstractions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace RenriNex.Platform.Billing
{
       public class Billingv3 : IBillingV2, IReceiptFetch
       {
              public Billingv3()
              {
                     // Activity results are forwarded to the billing plugin's
                     // HandleActivityResult, which receives the results of the purchase flow.
                     ActivityEvents.Main.OnActivityResult += Main_OnActivityResult;
              }

              private void Main_OnActivityResult(int requestCode, Android.App.Result resultCode, Android.Content.Intent data)
              {
                     Plugin.InAppBilling.InAppBillingImplementation.HandleActivityResult(requestCode, resultCode, data); 
              }

              public async Task<BillingProductInfo[]> GetProductsInfoAsync(string[] productIds)
              {
                     var response = await BillingHelper.BillingCall(
                            BillingHelper.GetProductsInfoAsync,
                            productIds);

                     if(response.LogErrors())
                     {
                            return null;
                     }


                     var output = new List<BillingProductInfo>();

                     // Result is never null here, because GetProductsInfoAsync turns a null list
                     // into an empty array.
                     foreach(var product in response.Result)
                     {
                            output.Add(new BillingProductInfo
                            {
                                   Id = product.ProductId, // queried SKU
                                   Price = product.MicrosPrice / 1000000, // price in real monetary term
                                   CurrencyCode = product.CurrencyCode,
                                   FormattedPrice = FormatPrice(product)
                            });
                     }

                     return output.ToArray();
              }


              /// <summary>
              /// Holds the receipt captured during the last PurchaseAsync call. It is null again as
              /// soon as a new purchase starts.
              /// </summary>
              public AndroidReceiptData Receipt { get; private set; }

              public string FormatPrice(InAppBillingProduct product)
              {
                     // For RUB, the text is built from the micros amount followed by "RUB" instead
                     // of the store's localized string.
                     if(product.CurrencyCode == "RUB")
                     {
                            return string.Format("{0} {1}",
                                   product.MicrosPrice / 1000000,
                                   "RUB");

                     }

                     return product.LocalizedPrice;
              }


              public async Task<BillingPurchseResponse> PurchaseAsync(string productId)
              {
                     // Cleared first, so a failed purchase leaves no receipt from an earlier one.
                     Receipt = null;
                     var response = await BillingHelper.BillingCall(BillingHelper.PurchaseAsync, productId);

                     if(response.LogErrors())
                     {
                            return null;
                     }


                     Receipt = response.Result.ReceiptData;
                     var purchase = response.Result.Purchase;

                     return new BillingPurchseResponse
                     {
                            ProductId = purchase.ProductId,
                            PurchaseToken = purchase.PurchaseToken,
                            Status = BillingHelper.ConvertStatus(purchase.State)
                     };
              }

              /// <summary>
              /// The product id and purchase token of the given purchase are passed on to the
              /// plugin's consume call.
              /// </summary>
              public async Task<BillingConsumePurchseResponse> ConsumeAsync(BillingPurchseResponse purchase)
              {
                     var response = await BillingHelper.BillingCall(
                            BillingHelper.ConsumeAsync,
                            purchase);

                     if(response.LogErrors())
                     {
                            return null;
                     }


                     return new BillingConsumePurchseResponse
                     {
                            Status = BillingHelper.ConvertStatus(response.Result.ConsumptionState)
                     };
              }

              /// <summary>
              /// Restoring lists the purchases the billing service returns and reports each one's
              /// converted status. Nothing is consumed here.
              /// </summary>
              public async Task<BillingRestoreResponse> RestoreAsync()
              {
                     var response = await BillingHelper.BillingCall(
                            BillingHelper.GetPurchasesAsync,
                            string.Empty);

                     if(response.LogErrors())
                     {
                            return null;
                     }


                     var output = new List<BillingPurchseResponse>();

                     foreach(var item in response.Result)
                     {
                            output.Add(new BillingPurchseResponse
                            {
                                   ProductId = item.ProductId,
                                   PurchaseToken = item.PurchaseToken,
                                   Status = BillingHelper.ConvertStatus(item.State)
                            });
                     }

                     return new BillingRestoreResponse
                     {
                            Products = output.ToArray()

                     };
              }

       }
}
