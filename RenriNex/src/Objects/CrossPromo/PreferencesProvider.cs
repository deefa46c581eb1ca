/*
 * Stores cross-promo preferences as JSON strings in platform preferences, under the given key.
 */
using RenriNex.CrospromoView.Core;
using RenriNex.Platform;
using Newtonsoft.Json;

namespace RenriNex.Objects.CrossPromo
{
    public class PreferencesProvider : IPreferencesProvider
    {
        public T Get<T>(string key, T defaultValue) where T : class
        {
            // A missing or empty string returns defaultValue without any attempt to parse.
            string str = PlatformFacade.Preferences.GetString(key);
            if (string.IsNullOrEmpty(str))
                return defaultValue;
            // Any parse failure also returns defaultValue. A stored "null", which Set writes for a
            // null value, deserializes to null rather than to defaultValue.
            try
            {
                return JsonConvert.DeserializeObject<T>(str);
            }
            catch
            {
                return defaultValue;
            }
        }

        public void Set<T>(string key, T value) where T : class
        {
            string str = JsonConvert.SerializeObject(value);
            PlatformFacade.Preferences.SetString(key, str);
        }
    }
}
