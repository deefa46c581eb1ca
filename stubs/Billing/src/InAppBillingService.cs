// Stands in for Google Play's in-app billing service, version 3 (the AIDL binding Com.Android.Vending.Billing: IInAppBillingService, IInAppBillingServiceStub) and the Play Store app that serves it.

using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.OS;

namespace Com.Android.Vending.Billing
{
    public interface IInAppBillingService
    {
        int IsBillingSupported(int apiVersion, string packageName, string type);

        Bundle GetSkuDetails(int apiVersion, string packageName, string type, Bundle skusBundle);

        Bundle GetBuyIntent(int apiVersion, string packageName, string sku, string type, string developerPayload);

        Bundle GetPurchases(int apiVersion, string packageName, string type, string continuationToken);

        int ConsumePurchase(int apiVersion, string packageName, string purchaseToken);
    }

    public static class IInAppBillingServiceStub
    {
        /// <summary>
        /// The service behind a binder got from binding the billing service.
        /// </summary>
        public static IInAppBillingService AsInterface(IBinder obj)
        {
            // A binder that is not itself the service gives null here, unlike the AIDL stub, which
            // wraps a remote binder in a proxy.
            return obj as IInAppBillingService;
        }
    }

    /// <summary>
    /// The Play Store's billing service. It sells nothing: product details list no products,
    /// a buy request answers BILLING_UNAVAILABLE (ITEM_ALREADY_OWNED for an owned item), and the
    /// purchases are those TestPurchases holds.
    /// </summary>
    public sealed class PlayStoreBillingService : Java.Lang.Object, IInAppBillingService, IBinder
    {
        public const string BindAction = "com.android.vending.billing.InAppBillingService.BIND";

        private const int ResultOk = 0;
        private const int ResultBillingUnavailable = 3;
        private const int ResultDeveloperError = 5;
        private const int ResultItemAlreadyOwned = 7;
        private const int ResultItemNotOwned = 8;

        /// <summary>
        /// Host side: puts the Play Store on the device, so binding the billing service works.
        /// </summary>
        public static void Install()
        {
            AndroidHost.RegisterService(BindAction, () => new PlayStoreBillingService());
        }

        private static bool Supported(int apiVersion, string type)
        {
            // Only API version 3 counts here, while the Play Store also answers later versions of
            // the billing API.
            return apiVersion == 3 && (type == "inapp" || type == "subs");
        }

        public int IsBillingSupported(int apiVersion, string packageName, string type)
        {
            return Supported(apiVersion, type) ? ResultOk : ResultBillingUnavailable;
        }

        public Bundle GetSkuDetails(int apiVersion, string packageName, string type, Bundle skusBundle)
        {
            var result = new Bundle();
            if (!Supported(apiVersion, type) || skusBundle == null || skusBundle.GetStringArrayList("ITEM_ID_LIST") == null)
            {
                result.PutInt("RESPONSE_CODE", ResultDeveloperError);
                return result;
            }
            result.PutInt("RESPONSE_CODE", ResultOk);
            result.PutStringArrayList("DETAILS_LIST", new List<string>());
            return result;
        }

        public Bundle GetBuyIntent(int apiVersion, string packageName, string sku, string type, string developerPayload)
        {
            var result = new Bundle();
            result.PutInt("RESPONSE_CODE", !Supported(apiVersion, type) ? ResultDeveloperError
                : TestPurchases.Owns(sku) ? ResultItemAlreadyOwned
                : ResultBillingUnavailable);
            return result;
        }

        public Bundle GetPurchases(int apiVersion, string packageName, string type, string continuationToken)
        {
            var result = new Bundle();
            if (!Supported(apiVersion, type))
            {
                result.PutInt("RESPONSE_CODE", ResultDeveloperError);
                return result;
            }
            // The continuation token is ignored, so every owned purchase comes in one answer and
            // no INAPP_CONTINUATION_TOKEN is set, unlike the Play Store, which pages long lists.
            var owned = type == "inapp" ? TestPurchases.All() : new TestPurchase[0];
            result.PutInt("RESPONSE_CODE", ResultOk);
            result.PutStringArrayList("INAPP_PURCHASE_ITEM_LIST", owned.Select(p => p.ProductId).ToList());
            result.PutStringArrayList("INAPP_PURCHASE_DATA_LIST", owned.Select(p => p.SignedData).ToList());
            result.PutStringArrayList("INAPP_DATA_SIGNATURE_LIST", owned.Select(p => p.Signature).ToList());
            return result;
        }

        public int ConsumePurchase(int apiVersion, string packageName, string purchaseToken)
        {
            if (apiVersion != 3)
            {
                return ResultDeveloperError;
            }
            return TestPurchases.Consume(purchaseToken) != null ? ResultOk : ResultItemNotOwned;
        }
    }
}
