/*
 * Keeps settings in the app's default shared preferences, storing every value as a string. A flag
 * is written through SetString and parsed back by GetBool, so the same key can be read with either
 * getter.
 */
using Android.Content;
using Android.Preferences;
using RenriNex.Platform.Application;

namespace WelveVo
{
    /// <summary>
    /// The app's default shared preferences; a flag is kept as the text "True" or "False".
    /// </summary>
    public class ApplicationPreferences : IApplicationPreferences
    {
        private readonly ISharedPreferences _preferences;

        public ApplicationPreferences(Context context)
        {
            _preferences = PreferenceManager.GetDefaultSharedPreferences(context);
        }

        public bool GetBool(string key)
        {
            return GetBool(key, false);
        }

        public bool GetBool(string key, bool defaultValue)
        {
            bool value;
            // A missing key gives null, and null or any text bool.TryParse rejects gives
            // defaultValue. TryParse ignores case, so "true" also reads as true.
            return bool.TryParse(_preferences.GetString(key, null), out value) ? value : defaultValue;
        }

        public void SetBool(string key, bool value)
        {
            SetString(key, value.ToString());
        }

        public string GetString(string key)
        {
            return GetString(key, null);
        }

        public string GetString(string key, string defaultValue)
        {
            return _preferences.GetString(key, defaultValue);
        }

        public void SetString(string key, string value)
        {
            // Commit writes synchronously before returning, so a read right after sees the new
            // value.
            _preferences.Edit().PutString(key, value).Commit();
        }
    }
}
