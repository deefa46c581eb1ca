// Stands in for the Android API: android.content.Context (Xamarin.Android's Android.Content.Context).

using System;
using Android.App;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;

namespace Android.Content
{
    /// <summary>
    /// What views are created for, and the app's way to the system: its package, assets,
    /// resources, system services, other activities, broadcasts and bound services. The
    /// system's side is AndroidHost.
    /// </summary>
    public abstract class Context : Java.Lang.Object
    {
        public const string ConnectivityService = "connectivity";
        public const string NotificationService = "notification";

        protected Context()
        {
        }

        protected Context(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public virtual string PackageName
        {
            get { return AndroidHost.PackageName; }
        }

        public virtual AssetManager Assets
        {
            get { return new AssetManager(AndroidHost.AssetsFolder); }
        }

        public virtual Resources Resources
        {
            get { return new Resources(); }
        }

        /// <summary>
        /// The system service of that name, or null for a service the stand-in does not have.
        /// </summary>
        public virtual Java.Lang.Object GetSystemService(string name)
        {
            switch (name)
            {
                case ConnectivityService:
                    return new Net.ConnectivityManager();
                case NotificationService:
                    return new NotificationManager();
                default:
                    return null;
            }
        }

        public virtual void StartActivity(Intent intent)
        {
            AndroidHost.StartActivity(intent);
        }

        public virtual Intent RegisterReceiver(BroadcastReceiver receiver, IntentFilter filter)
        {
            AndroidHost.RegisterReceiver(receiver, filter);
            return null;
        }

        public virtual void UnregisterReceiver(BroadcastReceiver receiver)
        {
            if (!AndroidHost.UnregisterReceiver(receiver))
            {
                throw new Java.Lang.IllegalArgumentException("Receiver not registered: " + receiver);
            }
        }

        /// <summary>
        /// Binds the service that AndroidHost has for the intent's action; the connection hears
        /// OnServiceConnected on the main thread's next turn. False when there is no such service.
        /// </summary>
        public virtual bool BindService(Intent service, IServiceConnection conn, Bind flags)
        {
            var binder = AndroidHost.BindService(service);
            if (binder == null)
            {
                return false;
            }
            var name = new ComponentName(service.Package ?? PackageName, service.Action);
            new Handler(Looper.MainLooper).Post(() => conn.OnServiceConnected(name, binder));
            return true;
        }

        public virtual void UnbindService(IServiceConnection conn)
        {
        }
    }
}
