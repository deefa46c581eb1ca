/*
 * Reports the current internet connection status.
 */
namespace RenriNex.Platform
{
    public interface IPlatformInfo
    {
        InternetConnectionStatus GetInternetConnectionStatus();
    }
}
