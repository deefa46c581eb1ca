// Stands in for Xamarin.Auth's Account: a signed-in user's name and token properties.

using System;
using System.Collections.Generic;
using System.Linq;

namespace Xamarin.Auth
{
    /// <summary>
    /// A user name with the properties the service gave at sign-in (access_token and such).
    /// Serialize gives a URL-encoded form: __username__=name&amp;key=value...
    /// </summary>
    public class Account
    {
        private const string UsernameKey = "__username__";

        public Account(string username, IDictionary<string, string> properties)
        {
            Username = username;
            Properties = properties == null ? new Dictionary<string, string>() : new Dictionary<string, string>(properties);
        }

        public string Username { get; private set; }

        public Dictionary<string, string> Properties { get; private set; }

        public string Serialize()
        {
            var pairs = new[] { new KeyValuePair<string, string>(UsernameKey, Username ?? "") }.Concat(Properties);
            return string.Join("&", pairs.Select(p => Uri.EscapeDataString(p.Key) + "=" + Uri.EscapeDataString(p.Value ?? "")));
        }

        public static Account Deserialize(string serializedString)
        {
            string username = null;
            var properties = new Dictionary<string, string>();
            foreach (var pair in serializedString.Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries))
            {
                var equals = pair.IndexOf('=');
                if (equals < 0)
                {
                    throw new FormatException("not an account: " + serializedString);
                }
                var key = Uri.UnescapeDataString(pair.Substring(0, equals));
                var value = Uri.UnescapeDataString(pair.Substring(equals + 1));
                if (key == UsernameKey)
                {
                    username = value;
                }
                else
                {
                    properties[key] = value;
                }
            }
            if (username == null)
            {
                throw new FormatException("not an account: " + serializedString);
            }
            return new Account(username, properties);
        }
    }
}
