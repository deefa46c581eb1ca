/*
 * Creates a download client; the config argument may be omitted and then defaults to null.
 */
namespace RenriNex.Platform.Downloads
{
    public interface IDownloadClientFactory
    {
        IDownloadClient CreateDownloadClient(DownloadConfig config = null);
    }
}
