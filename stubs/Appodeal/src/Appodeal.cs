// Stands in for the Appodeal Android SDK binding: Com.Appodeal.Ads.Appodeal, IRewardedVideoCallbacks and Com.Appodeal.Ads.Utils.Log.LogLevel. Ads never load.

using Android.App;
using Android.OS;

namespace Com.Appodeal.Ads
{
    /// <summary>
    /// Hears what happens to rewarded videos.
    /// </summary>
    public interface IRewardedVideoCallbacks
    {
        void OnRewardedVideoLoaded();

        void OnRewardedVideoFailedToLoad();

        void OnRewardedVideoShown();

        void OnRewardedVideoFinished(int amount, string name);

        void OnRewardedVideoClosed(bool finished);
    }

    /// <summary>
    /// Ads by type bits (interstitial 3, banner 4, bottom 8, top 16, rewarded video 128, ...).
    /// The ad network here never fills: nothing loads, a cache request for rewarded video is
    /// answered with OnRewardedVideoFailedToLoad on the UI thread's next turn, and Show shows
    /// nothing.
    /// </summary>
    public static class Appodeal
    {
        public const int RewardedVideo = 128;

        private static IRewardedVideoCallbacks _rewardedVideoCallbacks;

        public static Utils.Log.LogLevel LogLevel { get; set; }

        public static string AppKey { get; private set; }

        public static int InitializedTypes { get; private set; }

        public static void Confirm(int adTypes)
        {
        }

        public static void Initialize(Activity activity, string appKey, int adTypes)
        {
            AppKey = appKey;
            InitializedTypes |= adTypes;
            Log("initialized for ad types " + adTypes);
        }

        public static void SetRewardedVideoCallbacks(IRewardedVideoCallbacks callbacks)
        {
            _rewardedVideoCallbacks = callbacks;
        }

        public static bool IsLoaded(int adTypes)
        {
            return false;
        }

        public static void Cache(Activity activity, int adTypes)
        {
            Log("cache ad types " + adTypes + ": no fill");
            var callbacks = _rewardedVideoCallbacks;
            if ((adTypes & RewardedVideo) != 0 && callbacks != null)
            {
                new Handler(Looper.MainLooper).Post(callbacks.OnRewardedVideoFailedToLoad);
            }
        }

        /// <summary>
        /// Shows a loaded ad of the types; nothing is ever loaded, so false.
        /// </summary>
        public static bool Show(Activity activity, int adTypes)
        {
            Log("show ad types " + adTypes + ": nothing loaded");
            return false;
        }

        public static void Hide(Activity activity, int adTypes)
        {
        }

        public static void OnResume(Activity activity, int adTypes)
        {
        }

        private static void Log(string message)
        {
            if (LogLevel != Utils.Log.LogLevel.None)
            {
                Android.Util.Log.Debug("Appodeal", message);
            }
        }
    }
}

namespace Com.Appodeal.Ads.Utils
{
    public static class Log
    {
        public enum LogLevel
        {
            Verbose = 0,
            Debug = 1,
            None = 2,
        }
    }
}
