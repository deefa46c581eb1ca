/*
 * Script-facing billing category that keeps purchased in-app product ids in a local string array
 * and caches that array to a file. It buys and restores through a lazily created platform billing
 * object and forwards backend queries to BackendFacade. The constructor loads the cache; purchases
 * and restores then extend or replace the array and save it again. The static IsPremium and
 * NoPremium flags short-circuit purchase checks, make purchase and restore return early, and leave
 * the lazy billing object null. Product ids coming from scripts get InappPostfix appended before
 * lookups and store calls.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using RenriNex.Billing;
using RenriNex.Core;
using RenriNex.Engine.Serialization;
using RenriNex.Objects.Models.Resources;
using RenriNex.Platform;
using RenriNex.Script;
using RenriNex.Utilities;


namespace RenriNex.Objects.Models.ScriptFunctions
{
    [GenerateReflection]
    [BranoniaDisplayName("Billing category")]
    public class Billing : ScriptExecutor
    {
        /// <summary>
        /// Created on first access, not in the constructor; the factory yields null when either
        /// static flag is set at that moment, and Lazy keeps that result for this object's
        /// lifetime.
        /// </summary>
        private readonly Lazy<IBilling> _platformBilling;
        public IBilling PlatformBilling
        {
            get { return _platformBilling.Value; }
        }
    
        /// <summary>
        /// Shared state handed out by the JS restore overload; IsExecuting is set true at its start
        /// and false once the restored list is saved.
        /// </summary>
        private readonly ScriptCommandState _restoreState = new ScriptCommandState();
        private readonly ScriptCommandState _purchaseState = new ScriptCommandState();
        
        /// <summary>
        /// Set only after InitializeAndroid succeeds, turning later calls into no-ops.
        /// </summary>
        public bool _initialized;
        private string[] _products = new string[0];

        /// <summary>
        /// Appended to product ids from scripts, so cached ids include it.
        /// </summary>
        public static string InappPostfix = string.Empty;
        public static bool IsPremium = false;
        public static bool NoPremium = false;

        public Billing(ScriptFacade scriptFacade)
            : base(scriptFacade)
        {
            _platformBilling = new Lazy<IBilling>(() =>
                {
                    if (IsPremium || NoPremium)
                    {
                        return null;
                    }
                    return BillingFacade.Factory.CreateBilling();
                });
            
            // Reads the cache during construction, so cached purchases answer IsProductPurchased
            // before any platform call.
            Load();
        }

        [BranoniaDescription("IsLicensed description")]
        [BranoniaDisplayName("IsLicensed")]
        [BranoniaBrowsable(true)]
        public bool IsLicensed()
        {
            // Licensed unless the FiledLicense setting is true.
            return !Settings.Default.FiledLicense;
        }

        [BranoniaDisplayName("IsProductPurchased")]
        [BranoniaDescription("IsProductPurchased description")]
        [BranoniaBrowsable(true)]
        public bool IsProductPurchased([BranoniaBrowsable(true)] string id)
        {
            // E.g. id "coins" with postfix "_x" is looked up as "coins_x".
            id += InappPostfix;
            // Refreshes the static flags from settings on each query, which also changes what the
            // purchase and restore methods and a not-yet-created PlatformBilling see.
            IsPremium = Settings.Default.IsPremium;
            NoPremium = Settings.Default.NoPremium;

            if (IsPremium)
            {
                return true;
            }

            if (NoPremium)
            {
                return false;
            }

            // Exact string match against the cached ids.
            return _products.FirstOrDefault(p => p == id) != null;
        }

        [BranoniaDisplayName("PurchaseProduct")]
        [BranoniaDescription("PurchaseProduct description")]
        [BranoniaBrowsable(true)]
        public async Task PurchaseProduct([BranoniaBrowsable(true)] string id)
        {
            if (IsPremium || NoPremium)
            {
                return;
            }

            // Stops without purchasing when the parental check returns false.
            if (!await Services.Locate<BranoniaContext>().SceneManager.ShowParental()) 
                return;
            id += InappPostfix;
            Task<PurchasingStatus> resultTask = null;
            // Starts the platform purchase inside the engine's update step and captures its task,
            // which is awaited only after that dispatch completes.
            await SceneManager.ExecuteInUpdateAsync(() => { resultTask = PlatformBilling.PurchaseAsync(id); }, null);

            var result = await resultTask;
            // A fresh purchase and an already-owned product both add the id; the non-short-circuit
            // | gives the same result as || here. An id already cached is appended again.
            if (result == PurchasingStatus.Succeded | result == PurchasingStatus.PurchasedPreviously)
            {
                _products = new List<string>(_products) { id }.ToArray();
            }
            // Saves whenever the purchase task returns, whatever status it reports.
            Save();
        }

        private static string BillingCacheFile
        {
            get
            {
                // Null when platform folders are not available; Load then returns early.
                return PlatformFacade.Folders == null ? null : Path.Combine(PlatformFacade.Folders.CacheFolder, "localData");
            }
        }

        public void Save()
        {
            // NoBillingCache turns both saving and loading into no-ops, leaving purchases in
            // memory only.
            if (Settings.Default.NoBillingCache)
                return;
            try
            {
                var BillingStream = PlatformFacade.Storage.OpenCreate(BillingCacheFile);
                using (BillingStream)
                {
                    // Write or serialization errors are logged and swallowed, so a failed save
                    // leaves only the in-memory list.
                    BranoniaSerializer.Instance.Serialize(_products, BillingStream, true);
                }
            }
            catch (Exception e)
            {
                Log.Instance.Exception(e);
            }
        }

        public void Load()
        {
            if (Settings.Default.NoBillingCache)
                return;
            try
            {
                if (BillingCacheFile == null)
                {
                    return;
                }
                Stream productsStream = PlatformFacade.Storage.OpenRead(BillingCacheFile);
                // A null stream counts as no cache and clears the list.
                if (productsStream == null)
                {
                    _products = new string[0];
                }
                else
                {
                    using (productsStream)
                    {
                        object stream = BranoniaSerializer.Instance.Deserialize(productsStream);
                        // A cache holding anything other than a string array leaves _products
                        // null.
                        _products = stream as string[];
                    }
                }
            }
            catch (Exception e)
            {
                // On a read or parse error the previous list, initially empty, is kept.
                Log.Instance.Exception(e);
            }
        }

        [BranoniaDescription("RestorePurchases description")]
        [BranoniaDisplayName("RestorePurchases")]
        [BranoniaBrowsable(true)]
        public async Task RestorePurchases(List<object> iids)
        {
            if (IsPremium || NoPremium)
            {
                return;
            }

            if (!await Services.Locate<BranoniaContext>().SceneManager.ShowParental())
                return;

            // Each id is turned into a string and suffixed; e.g. 5 becomes "5" followed by the
            // postfix.
            var stringIds = iids.Select(id => id + InappPostfix).ToArray();

            await PlatformBilling.RestorePurchases();
            var billingProductInfos = await PlatformBilling.GetProductsInfoAsync(stringIds);
            // Replaces the whole list with what the platform reports as purchased, so cached ids
            // outside iids are dropped.
            _products = billingProductInfos.Where(p => p.IsPurchased).Select(p => p.Id).ToArray();
            Save();
            await _restoreState;
        }

        [BranoniaDisplayName("RestorePurchasesJS")]
        [BranoniaDescription("RestorePurchases descriptionJS")]
        [BranoniaBrowsable(true)]
        [Obsolete("JS only")]
        public ScriptCommandState RestorePurchases(object[] ids)
        {
            if (IsPremium || NoPremium)
            {
                return new ScriptCommandState { IsExecuting = false };
            }

            // Marked busy before the chain starts so scripts polling the returned state wait until
            // the final continuation clears it.
            _restoreState.IsExecuting = true;
            var stringIds = ids.Select(id => id + InappPostfix).ToArray();
            // Unawaited chain: restore, then fetch info for the suffixed ids, then replace and
            // save the list.
            PlatformBilling.RestorePurchases().ContinueWith(
                b =>
                    {
                        PlatformBilling.GetProductsInfoAsync(stringIds)
                                       .ContinueWith(
                                           task =>
                                               {
                                                   _products =
                                                       task.Result.Where(p => p.IsPurchased).Select(p => p.Id)
                                                           .ToArray();
                                                   Save();
                                                   _restoreState.IsExecuting = false;
                                               });
                    });

            return _restoreState;
        }

        [BranoniaDescription("LoadBackend description")]
        [BranoniaDisplayName("LoadBackend")]
        [BranoniaBrowsable(true)]
        public async Task LoadBackend()
        {
            try
            {
                // With no connection the backend is loaded empty instead of contacting the server.
                if (PlatformFacade.PlatformInfo.GetInternetConnectionStatus() == InternetConnectionStatus.None)
                {
                    BackendFacade.Instance.LoadEmpty();
                    return;
                }

                PlatformFacade.InvokeBackendInitializer(ScriptFacade.Package);
                var init = PlatformFacade.BackendFactory.IsBackendClientConfigValid();
                // The package name is passed as null when the options or their common section are
                // missing.
                await BackendFacade.Instance.Load(init, ScriptFacade.Package.Options?.Common?.PackageName);
            }
            catch (Exception e)
            {
                Log.Instance.Exception(e);
            }
        }

        [BranoniaDisplayName("BackendIsPurchasedItem")]
        [BranoniaBrowsable(true)]
        [BranoniaDescription("BackendIsPurchasedItem description")]
        public bool BackendIsPurchasedItem([BranoniaBrowsable(true)] string purchaseId)
        {
            // Unlike IsProductPurchased, the id is passed without InappPostfix and the premium
            // flags play no part.
            return BackendFacade.Instance.IsProductPurchased(purchaseId);
        }

        [BranoniaDisplayName("BackendActivatePromoCode")]
        [BranoniaDescription("BackendActivatePromoCode description")]
        [BranoniaBrowsable(true)]
        public async Task BackendActivatePromoCode([BranoniaBrowsable(true)] string promocode)
        {
            try
            {
                await BackendFacade.Instance.ActivatePromoCode(promocode);
            }
            catch (Exception e)
            {
                Log.Instance.Exception(e);
            }
        }

        [BranoniaDisplayName("GetInstallId")]
        [BranoniaBrowsable(true)]
        [BranoniaDescription("GetInstallId description")]
        public string GetInstallId()
        {
            return BackendFacade.Instance.InstallId;
        }

        [BranoniaDisplayName("BackendIsPromocodeUIAvaliable")]
        [BranoniaDescription("BackendIsPromocodeUIAvaliable description")]
        [BranoniaBrowsable(true)]
        public bool BackendIsPromocodeUIAvaliable( )
        {
            return BackendFacade.Instance.IsPromocodeUIAvaliable;
        }

        [BranoniaBrowsable(true)]
        [BranoniaDisplayName("BackendGetEnvironmentVariable")]
        [BranoniaDescription("BackendGetEnvironmentVariable description")]
        public object BackendGetEnvironmentVariable([BranoniaBrowsable(true)] string name, [BranoniaBrowsable(true)] object defaultValue)
        {
            return BackendFacade.Instance.GetVariable(name, defaultValue);
        }

        public async Task InitializeAndroid()
        {
            // A failed run leaves _initialized false, so a later call tries again.
            if (_initialized)
            {
                return;
            }

            // Nothing to query without a configured, non-empty product list.
            if (Settings.Default.BillingAvaliableProducts == null)
                return;
                
            if (Settings.Default.BillingAvaliableProducts.Length == 0)
                return;

            try
            {
                await PlatformBilling.RestorePurchases();

                // Android billing reports purchased ids directly; other platforms return info for
                // every requested product, filtered here by IsPurchased.
                var androidBilling = PlatformBilling as IAndroidBilling;

                if (androidBilling != null)
                {
                    _products = await androidBilling.GetPurchasedProductsInfoAsync(Settings.Default.BillingAvaliableProducts);
                }
                else
                {
                    var products = await PlatformBilling.GetProductsInfoAsync(Settings.Default.BillingAvaliableProducts);

                    _products = products.Where(p => p.IsPurchased).Select(p => p.Id).ToArray();
                }

                _initialized = true;
            }
            catch (Exception)
            {
                // Any failure, including a null PlatformBilling when a premium flag was set,
                // clears the purchased list.
                _products = new string[0];
            }
        }
        
    }
}
