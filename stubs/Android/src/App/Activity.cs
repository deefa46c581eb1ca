// Stands in for the Android API: android.app.Activity (Xamarin.Android's Android.App.Activity).

using Android.Content;

namespace Android.App
{
    /// <summary>
    /// A screen of the app. On this machine the host runner plays Android's part and calls the
    /// lifecycle callbacks.
    /// </summary>
    public class Activity : Context
    {
        /// <summary>
        /// The activity leaves the foreground.
        /// </summary>
        protected virtual void OnPause()
        {
        }

        /// <summary>
        /// The activity comes back to the foreground.
        /// </summary>
        protected virtual void OnResume()
        {
        }
    }
}
