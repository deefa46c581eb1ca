/*
 * Ties an AWS Mobile Analytics session to an Android activity's lifecycle. OnCreate builds the
 * manager and publishes an Analitics wrapper through PlatformFacade. OnPause and OnResume pause
 * and resume the session. OnDestroy drops the manager and publishes DummyAnalitics. OnCreate must
 * run before the other handlers, which all rely on _manager being set.
 */
using Amazon.CognitoIdentity;
using Amazon.MobileAnalytics.MobileAnalyticsManager;
using Amazon.Runtime;
using Android.App;
using RenriNex.Platform;
using RenriNex.Platform.Analitics;

namespace RenriNex.AnalyticsAWS
{
    public class ActivityDelegate : IGameActivityDelegate
    {
        private MobileAnalyticsManager _manager;

        public void OnCreate(Activity activity)
        {
            // The sizes work out to 5*1024*1024 = 5,242,880 bytes for the local store and 100*1024
            // = 102,400 bytes per request.
            var config = new MobileAnalyticsManagerConfig
            {
                AllowUseDataNetwork = true,
                DBWarningThreshold = 0.9f,
                MaxDBSize = 5*1024*1024,
                MaxRequestSize = 100*1024,
                SessionTimeout = 5,
            };
            _manager = MobileAnalyticsManager.GetOrCreateInstance(
                "YOUR_MOBILE_ANALYTICS_APP_ID",
                new CognitoAWSCredentials(
                    "YOUR_COGNITO_IDENTITY_POOL_ID",
                    Amazon.RegionEndpoint.USEast1),
                Amazon.RegionEndpoint.USEast1,
                config);
            PlatformFacade.Analitics = new Analitics(_manager);
        }

        public void OnPause(Activity activity)
        {
            _manager.PauseSession();
        }

        public void OnResume(Activity activity)
        {
            _manager.ResumeSession();
        }

        public void OnDestroy(Activity activity)
        {
            _manager = null;
            // Callers going through PlatformFacade now reach DummyAnalitics instead of a wrapper
            // around the released manager.
            PlatformFacade.Analitics = new DummyAnalitics();
        }
    }
}
