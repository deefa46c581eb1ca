/*
 * Enumerates byte-sized connection states, with Unknown as zero and separate from None.
 */
namespace RenriNex.Utilities
{
    public enum InternetConnectionEnumlateStatus : byte
    {
        Unknown,
        None,
        WiFi,
        MobileNetwork,
    }
}
