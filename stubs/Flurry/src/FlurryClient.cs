// Stands in for the Flurry Analytics Android binding: FlurryClient's session calls.

using Android.App;

namespace Com.Flurry.Android
{
    /// <summary>
    /// A Flurry session runs while an activity of the app is started; the stand-in counts them and
    /// writes the session's start and end to the log.
    /// </summary>
    public class FlurryClient : Java.Lang.Object
    {
        public FlurryClient(string apiKey)
        {
            ApiKey = apiKey;
        }

        public string ApiKey { get; private set; }

        public int StartedActivities { get; private set; }

        public void OnStartActivity(Activity activity)
        {
            if (StartedActivities++ == 0)
            {
                global::Android.Util.Log.Info("Flurry", "session started");
            }
        }

        public void OnStopActivity(Activity activity)
        {
            if (StartedActivities > 0 && --StartedActivities == 0)
            {
                global::Android.Util.Log.Info("Flurry", "session ended");
            }
        }
    }
}
