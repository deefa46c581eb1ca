// Stands in for the Android API: android.net.Uri, ConnectivityManager, NetworkInfo (Xamarin.Android's Android.Net).

namespace Android.Net
{
    /// <summary>
    /// A URI, kept as its text.
    /// </summary>
    public abstract class Uri : Java.Lang.Object
    {
        public static Uri Parse(string uriString)
        {
            return new StringUri(uriString);
        }

        private sealed class StringUri : Uri
        {
            private readonly string _text;

            public StringUri(string text)
            {
                _text = text;
            }

            public override string ToString()
            {
                return _text;
            }
        }
    }

    /// <summary>
    /// The device's network. The host is online, through one active network.
    /// </summary>
    public class ConnectivityManager : Java.Lang.Object
    {
        public NetworkInfo ActiveNetworkInfo
        {
            get { return new NetworkInfo(); }
        }
    }

    public class NetworkInfo : Java.Lang.Object
    {
        public bool IsConnected
        {
            get { return true; }
        }
    }
}
