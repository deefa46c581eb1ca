/*
 * Key-value preferences for bools and strings, each with a getter that takes a default value.
 */
namespace RenriNex.Platform.Application
{
    public interface IApplicationPreferences
    {
        /// <summary>
        /// This overload takes no default; the implementation decides what to return for a missing
        /// key.
        /// </summary>
        bool GetBool(string key);

        bool GetBool(string key, bool defaultValue);

        void SetBool(string key, bool value);

        string GetString(string key);

        string GetString(string key, string defaultValue);

        void SetString(string key, string value);
    }
}
