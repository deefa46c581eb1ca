// Stands in for the Android API: android.os.Bundle (Xamarin.Android's Android.OS.Bundle).

using System.Collections.Generic;

namespace Android.OS
{
    /// <summary>
    /// Values by key. A getter given a key of another type answers as for a missing key.
    /// </summary>
    public class Bundle : Java.Lang.Object
    {
        private readonly Dictionary<string, object> _values = new Dictionary<string, object>();

        public bool ContainsKey(string key)
        {
            return _values.ContainsKey(key);
        }

        /// <summary>
        /// Returns a snapshot of the keys, so later puts and removals don't show in it, whereas
        /// Android's keySet is a live view of the bundle's keys.
        /// </summary>
        public ICollection<string> KeySet()
        {
            return new List<string>(_values.Keys);
        }

        /// <summary>
        /// The value as a Java object, or null.
        /// </summary>
        public Java.Lang.Object Get(string key)
        {
            object value;
            if (!_values.TryGetValue(key, out value) || value == null)
            {
                return null;
            }
            return value as Java.Lang.Object ?? new Java.Lang.Value(value);
        }

        public void PutString(string key, string value)
        {
            _values[key] = value;
        }

        public string GetString(string key)
        {
            object value;
            return _values.TryGetValue(key, out value) ? value as string : null;
        }

        public void PutInt(string key, int value)
        {
            _values[key] = value;
        }

        public int GetInt(string key, int defaultValue)
        {
            object value;
            return _values.TryGetValue(key, out value) && value is int ? (int)value : defaultValue;
        }

        public void PutStringArrayList(string key, IList<string> value)
        {
            _values[key] = value == null ? null : new List<string>(value);
        }

        public IList<string> GetStringArrayList(string key)
        {
            object value;
            return _values.TryGetValue(key, out value) ? value as IList<string> : null;
        }

        public void PutParcelable(string key, Java.Lang.Object value)
        {
            _values[key] = value;
        }

        public Java.Lang.Object GetParcelable(string key)
        {
            object value;
            return _values.TryGetValue(key, out value) ? value as Java.Lang.Object : null;
        }
    }
}
