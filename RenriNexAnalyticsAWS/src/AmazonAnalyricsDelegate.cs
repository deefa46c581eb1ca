/*
 * Records game analytics through an Amazon Mobile Analytics manager and ties that manager to an
 * Android activity's lifecycle. ActivityDelegate builds the manager in OnCreate from an app id and
 * a Cognito identity pool, both in the US East 1 region. It then installs an Analitics wrapper
 * into PlatformFacade.Analitics, so game code sends events through it. OnPause and OnResume pause
 * and resume the session, and OnDestroy drops the manager and installs a DummyAnalitics in its
 * place. Every lifecycle method returns early when either id is null or empty, so without both ids
 * no manager is created and the facade is left as it was.
 */
using System;
using System.Collections.Generic;

using Android.App;

using Amazon.MobileAnalytics.MobileAnalyticsManager;
using Amazon.CognitoIdentity;

using RenriNex.AnalyticsAWS;
using RenriNex.Platform;
using RenriNex.Platform.Analitics;

namespace RenriNex.AnalyticsAWS
{
    /// <summary>
    /// Turns each call into one event object and records it on the shared manager at once.
    /// </summary>
    public class Analitics : IAnalitics
    {
        private readonly MobileAnalyticsManager _manager;

        public Analitics(MobileAnalyticsManager manager)
        {
            _manager = manager;
        }

        public void LoadScene(String name)
        {
            CustomEvent customEvent = new CustomEvent("start load scene");
            customEvent.AddAttribute("sceneName", name);
            _manager.RecordEvent(customEvent);
        }

        /// <summary>
        /// A null attributes or metrics dictionary is skipped, so a bare Event("x") records a
        /// custom event named x with no extra data.
        /// </summary>
        public void Event(String name, Dictionary<String, String> attributes = null, Dictionary<String, Single> metrics = null)
        {
            CustomEvent customEvent = new CustomEvent(name);
            if (attributes != null)
            {
                foreach (KeyValuePair<String, String> pair in attributes)
                {
                    customEvent.AddAttribute(pair.Key, pair.Value);
                }
            }
            if (metrics != null)
            {
                foreach (KeyValuePair<string, Single> pair in metrics)
                {
                    customEvent.AddMetric(pair.Key, pair.Value);
                }
            }
            _manager.RecordEvent(customEvent);
        }

        /// <summary>
        /// Only productId varies: every purchase is recorded as quantity 1 at 0.99 in USD, with
        /// empty store and transaction ids.
        /// </summary>
        public void Purchase(String productId)
        {
	        MonetizationEvent monetizationEvent = new MonetizationEvent();
            monetizationEvent.Quantity = 1;
            monetizationEvent.ItemPrice = 0.99D;
            monetizationEvent.ProductId = productId;
            monetizationEvent.ItemPriceFormatted = "$0.99";
            monetizationEvent.Store = "";
            monetizationEvent.TransactionId = "";
            monetizationEvent.Currency = "USD";
            _manager.RecordEvent(monetizationEvent);
        }
    }

    public class ActivityDelegate : IGameActivityDelegate
    {
        private MobileAnalyticsManager _manager;

        private string _appId;
        private string _identityPoolId;

        public ActivityDelegate(String appId, String identityPoolId)
        {
            _appId = appId;
            _identityPoolId = identityPoolId;
        }

        /// <summary>
        /// MaxDBSize 5242880 is 5 × 1024 × 1024 bytes and MaxRequestSize 102400 is 100 × 1024, and
        /// the 0.9 warning threshold is a fraction of that store size.
        /// </summary>
        public void OnCreate(Activity activity)
        {
            if (string.IsNullOrEmpty(_identityPoolId)) return;
            if (string.IsNullOrEmpty(_appId)) return;

            MobileAnalyticsManagerConfig config = new MobileAnalyticsManagerConfig();

            config.AllowUseDataNetwork = true;
            config.DBWarningThreshold = 0.9f;
            config.MaxDBSize = 5242880L;
            config.MaxRequestSize = 102400L;
            config.SessionTimeout = 5;

            _manager = MobileAnalyticsManager.GetOrCreateInstance(_appId, new CognitoAWSCredentials(_identityPoolId, Amazon.RegionEndpoint.USEast1), Amazon.RegionEndpoint.USEast1, config);
            PlatformFacade.Analitics = new Analitics(_manager);
        }

        /// <summary>
        /// The null check covers an OnCreate that returned early and a call after OnDestroy.
        /// </summary>
        public void OnPause(Activity activity)
        {
            if (string.IsNullOrEmpty(_identityPoolId)) return;
            if (string.IsNullOrEmpty(_appId)) return;
            if (_manager == null) return;

            _manager.PauseSession();
        }

        public void OnResume(Activity activity)
        {
            if (string.IsNullOrEmpty(_identityPoolId)) return;
            if (string.IsNullOrEmpty(_appId)) return;
            if (_manager == null) return;

            _manager.ResumeSession();
        }

        /// <summary>
        /// Swapping in DummyAnalitics keeps PlatformFacade.Analitics non-null, so calls made after
        /// destroy need no null check.
        /// </summary>
        public void OnDestroy(Activity activity)
        {
            if (string.IsNullOrEmpty(_identityPoolId)) return;
            if (string.IsNullOrEmpty(_appId)) return;
            if (_manager == null) return;

            _manager = null;
            PlatformFacade.Analitics = new DummyAnalitics();
        }

        /// <summary>
        /// Session state follows only OnPause and OnResume, so stop and start leave it unchanged.
        /// </summary>
        public void OnStop(Activity activity)
        {
        }

        public void OnStart(Activity activity)
        {
        }
    }
}
