/*
 * Tracks one download: its status, URL, target file, progress, byte counters, and cancellation.
 */
namespace RenriNex.Platform.Downloads
{
    public interface IDownloadItem
    {
        DownloadStatus Status { get; set; }

        string Url { get; }

        string TargetFilename { get; }

        float Progress { get; }

        void Cancel();

        long TotalBytes { get; set; }

        long BytesReceived { get; set; }
    }
}
