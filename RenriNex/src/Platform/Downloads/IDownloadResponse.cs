/*
 * Download result with success and cancelled flags and a message.
 */
namespace RenriNex.Platform.Downloads
{
    public interface IDownloadResponse
    {
        bool IsSuccess { get; set; }

        bool IsCancelled { get; set; }

        string Message { get; set; }
    }
}
