/*
 * Connection kinds; Unknown is zero and stays distinct from None, which means no connection.
 */
namespace RenriNex.Platform
{
    public enum InternetConnectionStatus
    {
        Unknown = 0,
        None = 1,
        WiFi = 2,
        MobileNetwork = 3,
    }
}
