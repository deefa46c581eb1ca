// Stands in for the Android API: android.app's Application, Service, PendingIntent, Result and the manifest attributes (Xamarin.Android's Android.App).

using System;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Android.App
{
    public enum Result
    {
        Canceled = 0,
        FirstUser = 1,
        Ok = -1,
    }

    /// <summary>
    /// The app process's own context.
    /// </summary>
    public class Application : ContextWrapper
    {
        private static readonly Application Instance = new Application();

        public static Context Context
        {
            get { return Instance; }
        }
    }

    /// <summary>
    /// A component that runs without a screen; clients bind to it for an IBinder.
    /// </summary>
    public abstract class Service : ContextWrapper
    {
        protected Service()
        {
        }

        protected Service(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public abstract IBinder OnBind(Intent intent);
    }

    /// <summary>
    /// An intent handed to another app to start on this app's behalf.
    /// </summary>
    public class PendingIntent : Java.Lang.Object
    {
        private PendingIntent(Intent intent)
        {
            IntentSender = new IntentSender(intent);
        }

        public IntentSender IntentSender { get; private set; }

        public static PendingIntent GetActivity(Context context, int requestCode, Intent intent, PendingIntentFlags flags)
        {
            return new PendingIntent(intent);
        }
    }

    [Flags]
    public enum PendingIntentFlags
    {
        UpdateCurrent = 0x08000000,
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public string Label { get; set; }

        public string Icon { get; set; }

        public string Theme { get; set; }

        public Content.PM.LaunchMode LaunchMode { get; set; }

        public Content.PM.ScreenOrientation ScreenOrientation { get; set; }

        public Content.PM.ConfigChanges ConfigurationChanges { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ServiceAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class IntentFilterAttribute : Attribute
    {
        public IntentFilterAttribute(string[] actions)
        {
            Actions = actions;
        }

        public string[] Actions { get; private set; }

        public string[] Categories { get; set; }
    }
}

namespace Android.Content
{
    /// <summary>
    /// What a PendingIntent starts.
    /// </summary>
    public class IntentSender : Java.Lang.Object
    {
        internal IntentSender(Intent intent)
        {
            Intent = intent;
        }

        internal Intent Intent { get; private set; }
    }
}
