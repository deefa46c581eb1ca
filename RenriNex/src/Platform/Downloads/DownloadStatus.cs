/*
 * Download states; None is zero and so is the default.
 */
namespace RenriNex.Platform.Downloads
{
    public enum DownloadStatus
    {
        None,
        Downloaded,
        Downloading,
        Failed
    }
}
