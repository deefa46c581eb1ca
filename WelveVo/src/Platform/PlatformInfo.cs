/*
 * Reports whether the device is online by asking Android's connectivity service about the active
 * network.
 */
using Android.Content;
using Android.Net;
using RenriNex.Platform;

namespace WelveVo
{
    /// <summary>
    /// The device's network as the connectivity service reports it.
    /// </summary>
    public class PlatformInfo : IPlatformInfo
    {
        private readonly Context _context;

        public PlatformInfo(Context context)
        {
            _context = context;
        }

        public InternetConnectionStatus GetInternetConnectionStatus()
        {
            var connectivityManager = (ConnectivityManager) _context.GetSystemService(Context.ConnectivityService);
            var network = connectivityManager == null ? null : connectivityManager.ActiveNetworkInfo;
            // A missing connectivity service, no active network, or a network that is not
            // connected all give None.
            if (network == null || !network.IsConnected)
            {
                return InternetConnectionStatus.None;
            }
            // Any connected network, mobile data included, is reported as WiFi, because the
            // network type is never checked.
            return InternetConnectionStatus.WiFi;
        }
    }
}
