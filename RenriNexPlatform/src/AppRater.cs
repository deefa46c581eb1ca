using Android.Content;
using Android.Net;
using RenriNex.Platform.Rate;

namespace RenriNex.Platform
{
    public class AppRater : IAppRater
    {
        public AppRater()
        {
        }

        public bool CanShowNativeDialog()
        {
            return false;
        }

        /// <summary>
        /// appId is not used; the package name comes from the application context. Returns true
        /// once the intent is started.
        /// </summary>
        public bool RequestDialog(string appId)
        {
            var activity = global::Android.App.Application.Context;

            //Opens "more info" page
            var uri = Uri.Parse("market://details?id=" + activity.PackageName);

            var intent = new Intent(Intent.ActionView);
            intent.SetData(uri);

            // NewTask is required because the start comes from the application context, not an
            // activity. NewDocument is added from Lollipop on, and the older ClearWhenTaskReset
            // before it.
            var flags = ActivityFlags.NoHistory |
                        ActivityFlags.MultipleTask |
                        ActivityFlags.NewTask;
            if (global::Android.OS.Build.VERSION.SdkInt >= global::Android.OS.BuildVersionCodes.Lollipop)
            {
                flags = flags | ActivityFlags.NewDocument;
            }
            else
            {
                flags = flags | ActivityFlags.ClearWhenTaskReset;
            }


            intent.AddFlags(flags);


            activity.StartActivity(intent);

            return true;
        }

        public bool RequestNativeDialog()
        {
            return false;
        }
    }
}
