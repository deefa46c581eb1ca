// Stands in for the Android API: android.content.Intent (Xamarin.Android's Android.Content.Intent).

using System;
using System.Collections.Generic;
using Android.OS;

namespace Android.Content
{
    /// <summary>
    /// A request to the system: an action, data, a target component, flags and extras.
    /// </summary>
    public class Intent : Java.Lang.Object
    {
        public const string ActionView = "android.intent.action.VIEW";
        public const string ActionScreenOn = "android.intent.action.SCREEN_ON";

        private Bundle _extras;

        public Intent()
        {
        }

        public Intent(string action)
        {
            Action = action;
        }

        public Intent(string action, Net.Uri uri)
        {
            Action = action;
            Data = uri;
        }

        /// <summary>
        /// An intent for a component of this app: the type is the activity, service or receiver.
        /// </summary>
        public Intent(Context packageContext, Type type)
        {
            Package = packageContext.PackageName;
            Component = type;
        }

        public string Action { get; set; }

        public Net.Uri Data { get; private set; }

        public string Package { get; private set; }

        public Type Component { get; private set; }

        public ActivityFlags Flags { get; private set; }

        /// <summary>
        /// The extras, or null when none were put.
        /// </summary>
        public Bundle Extras
        {
            get { return _extras; }
        }

        public Intent SetData(Net.Uri data)
        {
            Data = data;
            return this;
        }

        public Intent SetPackage(string packageName)
        {
            Package = packageName;
            return this;
        }

        public Intent AddFlags(ActivityFlags flags)
        {
            Flags |= flags;
            return this;
        }

        public Intent PutExtra(string name, string value)
        {
            (_extras ?? (_extras = new Bundle())).PutString(name, value);
            return this;
        }

        public Intent PutExtra(string name, int value)
        {
            (_extras ?? (_extras = new Bundle())).PutInt(name, value);
            return this;
        }

        public bool HasExtra(string name)
        {
            return _extras != null && _extras.ContainsKey(name);
        }

        public string GetStringExtra(string name)
        {
            return _extras == null ? null : _extras.GetString(name);
        }

        public int GetIntExtra(string name, int defaultValue)
        {
            return _extras == null ? defaultValue : _extras.GetInt(name, defaultValue);
        }

        public override string ToString()
        {
            var parts = new List<string>();
            if (Action != null) parts.Add("act=" + Action);
            if (Data != null) parts.Add("dat=" + Data);
            if (Package != null) parts.Add("pkg=" + Package);
            if (Component != null) parts.Add("cmp=" + Component.FullName);
            if (Flags != 0) parts.Add("flg=0x" + ((int)Flags).ToString("x"));
            if (_extras != null) parts.Add("(has extras)");
            return "Intent { " + string.Join(" ", parts) + " }";
        }
    }

    /// <summary>
    /// The actions a broadcast receiver listens for.
    /// </summary>
    public class IntentFilter : Java.Lang.Object
    {
        private readonly List<string> _actions = new List<string>();

        public IntentFilter(string action)
        {
            AddAction(action);
        }

        public void AddAction(string action)
        {
            if (!_actions.Contains(action))
            {
                _actions.Add(action);
            }
        }

        public bool HasAction(string action)
        {
            return _actions.Contains(action);
        }
    }

    /// <summary>
    /// Hears broadcasts delivered to it.
    /// </summary>
    public abstract class BroadcastReceiver : Java.Lang.Object
    {
        public abstract void OnReceive(Context context, Intent intent);
    }

    /// <summary>
    /// Hears that a bound service is connected or gone.
    /// </summary>
    public interface IServiceConnection
    {
        void OnServiceConnected(ComponentName name, IBinder service);

        void OnServiceDisconnected(ComponentName name);
    }

    /// <summary>
    /// A package and a class within it.
    /// </summary>
    public class ComponentName : Java.Lang.Object
    {
        public ComponentName(string pkg, string cls)
        {
            PackageName = pkg;
            ClassName = cls;
        }

        public string PackageName { get; private set; }

        public string ClassName { get; private set; }
    }

    [Flags]
    public enum Bind
    {
        AutoCreate = 1,
    }

    [Flags]
    public enum ActivityFlags
    {
        NoHistory = 0x40000000,
        MultipleTask = 0x08000000,
        NewTask = 0x10000000,
        ClearWhenTaskReset = 0x00080000,
        NewDocument = 0x00080000,
    }

    /// <summary>
    /// Declares a broadcast receiver in the app's manifest.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class BroadcastReceiverAttribute : Attribute
    {
        public bool Exported { get; set; }

        public string Permission { get; set; }
    }

    /// <summary>
    /// The app's private key-value store; the editor's changes land on Commit or Apply.
    /// </summary>
    public interface ISharedPreferences
    {
        string GetString(string key, string defValue);

        ISharedPreferencesEditor Edit();
    }

    public interface ISharedPreferencesEditor
    {
        ISharedPreferencesEditor PutString(string key, string value);

        ISharedPreferencesEditor Remove(string key);

        bool Commit();

        void Apply();
    }
}
