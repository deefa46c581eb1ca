/*
 * Paths to the content, cache, temp, data and downloads folders on the platform.
 */
namespace RenriNex.Platform.Application
{
    public interface IApplicationFolders
    {
        string ContentFolder { get; }
        string CacheFolder { get; }
        string TempFolder { get; }
        string DataFolder { get; }

        string DownloadsFolder { get; }
    }
}
