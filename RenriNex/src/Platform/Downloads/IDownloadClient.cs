/*
 * Downloads a batch of requests, or fetches a file's modification date. The batch call retries by
 * default, while the date call needs the retry choice spelled out.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RenriNex.Platform.Downloads
{
    public interface IDownloadClient
    {
        Task<IDownloadResponse> Download(IEnumerable<IDownloadRequest> items, bool retry = true);

        Task<IDownloadResponseDate> DownloadFileDate(string urlToDownload, bool retry);
    }
}
