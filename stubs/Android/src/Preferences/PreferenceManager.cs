// Stands in for the Android API: android.preference.PreferenceManager and the SharedPreferences it gives (Xamarin.Android's Android.Preferences, Android.Content.ISharedPreferences).

using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using Android.App;
using Android.Content;

namespace Android.Preferences
{
    public static class PreferenceManager
    {
        private static readonly Dictionary<string, SharedPreferences> Open = new Dictionary<string, SharedPreferences>();

        /// <summary>
        /// The app's default preferences, kept in the file
        /// &lt;data folder&gt;/shared_prefs/&lt;package&gt;_preferences.json.
        /// </summary>
        public static ISharedPreferences GetDefaultSharedPreferences(Context context)
        {
            var path = Path.Combine(AndroidHost.DataFolder, "shared_prefs", context.PackageName + "_preferences.json");
            lock (Open)
            {
                SharedPreferences preferences;
                if (!Open.TryGetValue(path, out preferences))
                {
                    preferences = new SharedPreferences(path);
                    Open[path] = preferences;
                }
                return preferences;
            }
        }

        /// <summary>
        /// String values by key, read from the file when first opened and written back whole on
        /// every Commit or Apply.
        /// </summary>
        private sealed class SharedPreferences : Java.Lang.Object, ISharedPreferences
        {
            private readonly string _path;
            private readonly Dictionary<string, string> _values;

            public SharedPreferences(string path)
            {
                _path = path;
                _values = File.Exists(path)
                    ? JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(path))
                    : new Dictionary<string, string>();
            }

            public string GetString(string key, string defValue)
            {
                lock (_values)
                {
                    string value;
                    return _values.TryGetValue(key, out value) ? value : defValue;
                }
            }

            public ISharedPreferencesEditor Edit()
            {
                return new Editor(this);
            }

            private bool Store(Dictionary<string, string> puts, HashSet<string> removes)
            {
                lock (_values)
                {
                    foreach (var key in removes)
                    {
                        _values.Remove(key);
                    }
                    foreach (var put in puts)
                    {
                        _values[put.Key] = put.Value;
                    }
                    try
                    {
                        Directory.CreateDirectory(Path.GetDirectoryName(_path));
                        File.WriteAllText(_path, JsonSerializer.Serialize(_values));
                        return true;
                    }
                    catch (IOException e)
                    {
                        Util.Log.Error("SharedPreferences", "writing " + _path + " failed: " + e.Message);
                        return false;
                    }
                }
            }

            /// <summary>
            /// Collects changes; removals apply before puts, as on Android.
            /// </summary>
            private sealed class Editor : Java.Lang.Object, ISharedPreferencesEditor
            {
                private readonly SharedPreferences _owner;
                private readonly Dictionary<string, string> _puts = new Dictionary<string, string>();
                private readonly HashSet<string> _removes = new HashSet<string>();

                public Editor(SharedPreferences owner)
                {
                    _owner = owner;
                }

                public ISharedPreferencesEditor PutString(string key, string value)
                {
                    // A null value is stored as null, so GetString later gives null instead of
                    // defValue; on Android, putting null is the same as calling Remove for that
                    // key.
                    _puts[key] = value;
                    return this;
                }

                public ISharedPreferencesEditor Remove(string key)
                {
                    _removes.Add(key);
                    return this;
                }

                public bool Commit()
                {
                    var stored = _owner.Store(_puts, _removes);
                    _puts.Clear();
                    _removes.Clear();
                    return stored;
                }

                /// <summary>
                /// Writes the file before returning, just as Commit does; Android's Apply changes
                /// memory at once and writes to disk in the background.
                /// </summary>
                public void Apply()
                {
                    Commit();
                }
            }
        }
    }
}
