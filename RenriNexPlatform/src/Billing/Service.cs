/*
 * Binds to the Play Store's in-app billing service and wraps its binder as IInAppBillingService,
 * passing each call through with the same arguments. Bind attaches the caller's context and
 * requests the binding. When Android delivers the binder, OnServiceConnected stores the proxy and
 * invokes ServiceConnected, which is when callers may start using the wrapper methods. Dispose
 * unbinds if a binder is held.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Com.Android.Vending.Billing;
using RenriNex.Platform.Billing;

namespace RenriNex.Platform.Billing
{
    [Android.App.Service]
    public class Service : global::Android.App.Service, IServiceConnection
    {
        private IBinder _binder;
        private IInAppBillingService _service;

        /// <summary>
        /// Raised once the binder proxy is ready; exceptions it throws are logged and reported, not
        /// propagated.
        /// </summary>
        public Action ServiceConnected;

        public Service()
        {
        }

        public Service(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public bool Bind(Context context)
        {
            // The base context must be attached before BindService, which this instance calls as a
            // wrapper around the given context.
            AttachBaseContext(context);

            try
            {
                var serviceIntent = new Intent("com.android.vending.billing.InAppBillingService.BIND");
                serviceIntent.SetPackage("com.android.vending");
                // Returns whether Android accepted the binding request; the connection itself
                // arrives later through OnServiceConnected.
                return BindService(serviceIntent, this, global::Android.Content.Bind.AutoCreate);
            }
            catch (Exception e)
            {
                RenriNex.Utilities.Log.Instance.Message("Exception  BindService");
                BillingConfigurator.Exception(e);
                return false;
            }
        }

        public void OnServiceConnected(ComponentName name, IBinder service)
        {
            _binder = service;
            try
            {
                _service = IInAppBillingServiceStub.AsInterface(_binder);

                if (ServiceConnected != null)
                {
                    ServiceConnected();
                }
            }
            catch (Exception e)
            {
                RenriNex.Utilities.Log.Instance.Message("Exception  OnServiceConnected");
                BillingConfigurator.Exception(e);
            }
        }

        public void OnServiceDisconnected(ComponentName name)
        {
            // Clearing the binder makes Dispose skip UnbindService; _service keeps the previous
            // proxy.
            _binder = null;
        }

        public override IBinder OnBind(Intent intent)
        {
            // Other components cannot bind to this class; it acts only as a client connection.
            return null;
        }

        protected override void Dispose(bool disposing)
        {
            if (_binder != null)
            {
                UnbindService(this);
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The wrapper calls dereference _service, so they are valid only after OnServiceConnected
        /// has run.
        /// </summary>
        public ResponseCode IsBillingSupported(int apiVersion, string packageName, string type)
        {
            return (ResponseCode)_service.IsBillingSupported(apiVersion, packageName, type);
        }

        public Bundle GetSkuDetails(int apiVersion, string packageName, string type, Bundle skusBundle)
        {
            return _service.GetSkuDetails(apiVersion, packageName, type, skusBundle);
        }

        public Bundle GetBuyIntent(int apiVersion, string packageName, string sku, string type, string developerPayload)
        {
            return _service.GetBuyIntent(apiVersion, packageName, sku, type, developerPayload);
        }

        public Bundle GetPurchases(int apiVersion, string packageName, string type, string continuationToken)
        {
            return _service.GetPurchases(apiVersion, packageName, type, continuationToken);
        }

        public ResponseCode ConsumePurchase(int apiVersion, string packageName, string purchaseToken)
        {
            return (ResponseCode)_service.ConsumePurchase(apiVersion, packageName, purchaseToken);
        }
    }
}
