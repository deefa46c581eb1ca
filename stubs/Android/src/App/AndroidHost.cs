// Stands in for the Android system around the app (package manager, activity manager, service manager, display): the host side that the host runner sets and drives. Not part of Android's API.

using System;
using System.Collections.Generic;
using System.IO;
using Android.Content;
using Android.OS;

namespace Android.App
{
    /// <summary>
    /// What the system knows of the app and the device, and what it does for the app. Settings
    /// come from environment variables when the host sets nothing: ANDROID_PACKAGE_NAME,
    /// ANDROID_DATA_FOLDER (preferences and other app data), ANDROID_ASSETS_FOLDER (the apk's
    /// assets), ANDROID_DISPLAY (e.g. "1280x720").
    /// </summary>
    public static class AndroidHost
    {
        private static readonly Dictionary<string, Func<IBinder>> ServiceBinders = new Dictionary<string, Func<IBinder>>();
        private static readonly List<KeyValuePair<BroadcastReceiver, IntentFilter>> Receivers = new List<KeyValuePair<BroadcastReceiver, IntentFilter>>();
        private static string _packageName;
        private static string _dataFolder;
        private static string _assetsFolder;

        static AndroidHost()
        {
            DisplayWidth = 1280;
            DisplayHeight = 720;
            var display = Environment.GetEnvironmentVariable("ANDROID_DISPLAY");
            if (!string.IsNullOrEmpty(display))
            {
                var parts = display.Split('x');
                DisplayWidth = int.Parse(parts[0]);
                DisplayHeight = int.Parse(parts[1]);
            }
        }

        public static string PackageName
        {
            get { return _packageName ?? Environment.GetEnvironmentVariable("ANDROID_PACKAGE_NAME") ?? "com.example.app"; }
            set { _packageName = value; }
        }

        public static string DataFolder
        {
            get
            {
                return _dataFolder ?? Environment.GetEnvironmentVariable("ANDROID_DATA_FOLDER")
                       ?? Path.Combine(Path.GetTempPath(), "android-standin", PackageName);
            }
            set { _dataFolder = value; }
        }

        public static string AssetsFolder
        {
            get
            {
                return _assetsFolder ?? Environment.GetEnvironmentVariable("ANDROID_ASSETS_FOLDER")
                       ?? Path.Combine(AppContext.BaseDirectory, "assets");
            }
            set { _assetsFolder = value; }
        }

        /// <summary>
        /// The screen in pixels; activities lay their content out at this size.
        /// </summary>
        public static int DisplayWidth { get; set; }

        public static int DisplayHeight { get; set; }

        /// <summary>
        /// The screen's size class (normal for a phone, large or xlarge for a tablet).
        /// </summary>
        public static Content.Res.ScreenLayout ScreenSize { get; set; } = Content.Res.ScreenLayout.SizeNormal;

        /// <summary>
        /// Raised when the app starts an activity or a system screen with an intent.
        /// </summary>
        public static event Action<Intent> ActivityStarted;

        /// <summary>
        /// Installs a service that Context.BindService reaches through the intent's action.
        /// </summary>
        public static void RegisterService(string action, Func<IBinder> onBind)
        {
            lock (ServiceBinders)
            {
                ServiceBinders[action] = onBind;
            }
        }

        internal static IBinder BindService(Intent intent)
        {
            Func<IBinder> onBind;
            lock (ServiceBinders)
            {
                if (intent.Action == null || !ServiceBinders.TryGetValue(intent.Action, out onBind))
                {
                    return null;
                }
            }
            return onBind();
        }

        internal static void StartActivity(Intent intent)
        {
            Util.Log.Info("ActivityManager", "START " + intent);
            var started = ActivityStarted;
            if (started != null)
            {
                started(intent);
            }
        }

        internal static void RegisterReceiver(BroadcastReceiver receiver, IntentFilter filter)
        {
            lock (Receivers)
            {
                Receivers.Add(new KeyValuePair<BroadcastReceiver, IntentFilter>(receiver, filter));
            }
        }

        internal static bool UnregisterReceiver(BroadcastReceiver receiver)
        {
            lock (Receivers)
            {
                return Receivers.RemoveAll(pair => pair.Key == receiver) > 0;
            }
        }

        /// <summary>
        /// Delivers a broadcast to every registered receiver whose filter has the intent's action.
        /// </summary>
        public static void SendBroadcast(Context context, Intent intent)
        {
            List<BroadcastReceiver> targets = new List<BroadcastReceiver>();
            lock (Receivers)
            {
                foreach (var pair in Receivers)
                {
                    if (pair.Value.HasAction(intent.Action))
                    {
                        targets.Add(pair.Key);
                    }
                }
            }
            foreach (var receiver in targets)
            {
                receiver.OnReceive(context, intent);
            }
        }
    }
}
