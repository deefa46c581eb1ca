/*
 * Connects the Appodeal ad backend to the activity lifecycle. On create, it builds an
 * AppodealAdmob, publishes it through PlatformFacade.AdMob and initializes it. Resume is forwarded
 * to Appodeal, and on destroy the facade gets a DymmyAdMob.
 */
using Android.App;
using RenriNex.Platform;
using RenriNex.Platform.Ads;




namespace RenriNex.Ad
{
    public class ActivityDelegate : IGameActivityDelegate
    {
        private readonly string _appodealAppKey;
        private bool _testing;

        private AppodealAdmob _appodealAdmob;

        public ActivityDelegate(string appodealAppKey, bool testing = false)
        {
            _appodealAppKey = appodealAppKey;
            _testing = testing;
        }

        public void OnCreate(Activity activity)
        {
            // The field and the facade hold the same instance, so InitAppodeal sets up the object
            // that facade callers use.
            PlatformFacade.AdMob = _appodealAdmob = new AppodealAdmob(activity, _appodealAppKey, _testing);

            _appodealAdmob.InitAppodeal();
        }

        public void OnPause(Activity activity)
        {
        }

        public void OnResume(Activity activity)
        {
            Com.Appodeal.Ads.Appodeal.OnResume(activity, 4);
        }

        public void OnDestroy(Activity activity)
        {
            // After this, calls through the facade no longer reach the AppodealAdmob bound to this
            // activity.
            PlatformFacade.AdMob = new DymmyAdMob();
        }

        public void OnStop(Activity activity)
        {
        }

        public void OnStart(Activity activity)
        {
        }
    }
}
