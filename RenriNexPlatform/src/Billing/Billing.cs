/*
 * Implements in-app billing on Android through the bound Play billing service, using API version 3
 * and item type "inapp". Product lookup and purchase both create a Service, bind it to the
 * activity, and do their work only after the connection callback fires. The Task they return is
 * created unstarted and is started by that callback or by the activity result. PurchaseAsync
 * shares state across ServiceConnected, ActivityResult and PurchaseTask through _productId,
 * _service, _purchasingStatus and _purchaseAsyncTask. PurchaseTask clears that state so that
 * another purchase can begin.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Com.Android.Vending.Billing;
using RenriNex.Billing;
using Newtonsoft.Json.Linq;

namespace RenriNex.Platform.Billing
{
    public class Billing : IBilling
    {
        public IApplicationActivity Activity;
        public string PublicKey;
        /// <summary>
        /// Request code passed to StartIntentSenderForResult; ActivityResult ignores results that
        /// carry any other code.
        /// </summary>
        private int _requestCode = 101;
        private readonly global::Android.App.Activity _activity;
        private Task<PurchasingStatus> _purchaseAsyncTask;
        private PurchasingStatus _purchasingStatus;
        private string _productId;
        private Service _service;

        public Billing(IApplicationActivity activity,string publicKey)
        {
            this.Activity = activity;
            this.PublicKey = publicKey;
            // Platform activity used for binding, for the package name and for launching the buy
            // intent.
            _activity = Activity.CatsToActivity();

            // The key is stored globally because Purchase.Verify reads it from
            // BillingConfigurator, not from this instance.
            BillingConfigurator.PublicKey = publicKey;
        }

        public Task<System.Collections.Generic.IEnumerable<IProduct>> GetProductsInfoAsync(System.Collections.Generic.IEnumerable<string> productIds)
        {
            var service = new Service();
            // Built unstarted; it runs on a thread-pool thread only once the service has
            // connected, so the blocking billing calls inside never run before the binder exists.
            var task = new Task<System.Collections.Generic.IEnumerable<IProduct>>(() =>
            {
                using (var request = new Bundle())
                {
                    try
                    {
                        // Avoids enumerating again if the caller already passed an array; ids
                        // keeps the caller's order for the result.
                        var ids = productIds as string[] ?? productIds.ToArray();
                        request.PutStringArrayList("ITEM_ID_LIST", ids);

                        Bundle result = service.GetSkuDetails(3, _activity.PackageName, "inapp", request);
                        // A bundle without RESPONSE_CODE reads as Error, and the method then falls
                        // through to an empty result.
                        var responseCode = (ResponseCode) result.GetInt("RESPONSE_CODE", (int)ResponseCode.Error);

                        // получение покупок
                        Bundle buyIntentBundle = service.GetPurchases(3, _activity.PackageName, "inapp", null);
                        string[] purchaseItemList = { };
                        var responseCode2 = (ResponseCode)buyIntentBundle.GetInt("RESPONSE_CODE", (int)ResponseCode.Error);
                        // Ownership is known only when this second call returns code 0; otherwise
                        // purchaseItemList stays empty and every product reports IsPurchased
                        // false.
                        if (responseCode2 == 0)
                        {
                            IList<string> items = buyIntentBundle.GetStringArrayList("INAPP_PURCHASE_ITEM_LIST");
                            if (items != null)
                            {
                                purchaseItemList = items.ToArray();
                            }
                        }
                        // формирование списка покупок

                        //-- Product Request ok
                        if (responseCode == ResponseCode.Ok)
                        {
                            IList<string> details = result.GetStringArrayList("DETAILS_LIST");
                            // Indexes the returned details by product id; ToDictionary throws on a
                            // repeated id, and the finally block still disposes the service.
                            var products = details
                                .Select(item => PurchaseDetails.FromJToken(JObject.Parse(item)))
                                .ToDictionary(detail => detail.ProductId);

                            var purchaseDetails = new System.Collections.Generic.List<IProduct>();
                            // Example: ids [a, b], with details only for a and a owned, give a
                            // (price, exists, purchased) and b (empty price, not existing, not
                            // purchased).
                            foreach (var id in ids)
                            {
                                if (products.ContainsKey(id))
                                {
                                    var purchase = products[id];
                                    purchaseDetails.Add(new Product() { Id = id, FormattedPrice = purchase.Price, IsExists = true, IsPurchased = purchaseItemList.Contains(id) });
                                }
                                else
                                {
                                    purchaseDetails.Add(new Product() { Id = id, FormattedPrice = "", IsExists = false, IsPurchased = false });
                                }
                            }
                            return (purchaseDetails.ToArray());
                        }

                        //-- Product Request error
                        return  new IProduct[] { };
                    }
                    finally
                    {
                        // Unbinds the service whether the request returned or threw.
                        service.Dispose();
                    }
                }
            });

            // Starting the task from the connection callback keeps the returned task pending until
            // binding completes.
            service.ServiceConnected = task.Start;
            service.Bind(_activity);
            return task;
        }

        public Task<PurchasingStatus> PurchaseAsync(string productId)
        {
            // Only one purchase can be in flight: _productId stays non-null from here until
            // PurchaseTask runs.
            if (this._productId != null)
            {
                throw new BillingMultiplePurchaseException();
            }
            _productId = productId;

            _service = new Service();

            _purchaseAsyncTask = new Task<PurchasingStatus>(PurchaseTask);
            
            // Routes the activity's results to this instance so the buy flow's outcome reaches
            // ActivityResult; the assignment replaces any earlier handler.
            Activity.ActivityResult = ActivityResult;

            _service.ServiceConnected = ServiceConnected;
            _service.Bind(_activity);
            
            return _purchaseAsyncTask;
        }

        /// <summary>
        /// Body of _purchaseAsyncTask, run after ServiceConnected or ActivityResult has set
        /// _purchasingStatus. It unbinds the service and resets the shared fields, then returns the
        /// status.
        /// </summary>
        private PurchasingStatus PurchaseTask()
        {
            _service.Dispose();
            _service = null;
            _purchaseAsyncTask = null;
            _productId = null;

            return _purchasingStatus;
        }

        private void ActivityResult(int requestCode, Result resultCode, Intent data)
        {
            if (_requestCode != requestCode)
            {
                return;
            }

            // A missing extra reads as Error, which leaves the status Failed.
            var responseCode = (ResponseCode)data.GetIntExtra("RESPONSE_CODE", (int)ResponseCode.Error);
            _purchasingStatus = PurchasingStatus.Failed;

            if (responseCode == ResponseCode.Ok)
            {
                var verificationResult = RenriNex.Platform.Billing.Purchase
                       .Verify(data.GetStringExtra("INAPP_PURCHASE_DATA"), data.GetStringExtra("INAPP_DATA_SIGNATURE"));

                // Success requires a verified purchase whose product id matches the requested one;
                // a null from Verify, for a bad signature or unparsable data, stays Failed.
                if (verificationResult != null && verificationResult.ProductId == _productId)
                {
                    _purchasingStatus = PurchasingStatus.Succeded;
                    // The analytics event is sent only for the Purchased state, while Succeded is
                    // set for any matching verified purchase.
                    if (verificationResult.State == PurchaseState.Purchased)
                    {
                        PlatformFacade.Analitics.Event("purchase_item_" + verificationResult.ProductId);
                    }
                }
            }
            _purchaseAsyncTask.Start();
        }

        private void ServiceConnected()
        {
            // Requests a buy intent for the pending product with an empty developer payload.
            var buyIntentBundle = _service.GetBuyIntent(3, _activity.PackageName, this._productId, "inapp", "");
            var responseCode = (ResponseCode)buyIntentBundle.GetInt("RESPONSE_CODE", (int)ResponseCode.Error);

            if (responseCode != ResponseCode.Ok)
            {
                // Maps the service's failure code to the status PurchaseTask will return; for
                // example, ItemAlreadyOwned becomes PurchasedPreviously.
                switch (responseCode)
                {
                    case ResponseCode.ServiceUnavailable:
                    case ResponseCode.BillingUnavailable:
                    case ResponseCode.DeveloperError:
                    case ResponseCode.Error:
                        _purchasingStatus = PurchasingStatus.InternalError;
                        break;
                    case ResponseCode.ItemUnavailable:
                        _purchasingStatus = PurchasingStatus.MissingProduct;
                        break;
                    case ResponseCode.UserСanceled:
                        _purchasingStatus = PurchasingStatus.MissingProduct;
                        break;
                    case ResponseCode.ItemAlreadyOwned:
                        _purchasingStatus = PurchasingStatus.PurchasedPreviously;
                        break;
                    case ResponseCode.ItemNotOwned:
                        _purchasingStatus = PurchasingStatus.MissingProduct;
                        break;
                    default:
                        _purchasingStatus = PurchasingStatus.Failed;
                        break;
                }
                _purchaseAsyncTask.Start();
            }

            // When the bundle carries a pending intent, the purchase UI is launched and its
            // outcome arrives in ActivityResult under _requestCode.
            var pendingIntent = buyIntentBundle.GetParcelable("BUY_INTENT") as PendingIntent;
            if (pendingIntent != null)
            {
                _activity.StartIntentSenderForResult(pendingIntent.IntentSender, _requestCode, new Intent(), 0, 0, 0);
            }
        }

        public Task<bool> RestorePurchases()
        {
            return Task.Factory.StartNew(() =>
            {
                return true;
            });
        }
    }
}
