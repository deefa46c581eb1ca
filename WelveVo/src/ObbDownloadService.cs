using Android.App;
using ExpansionDownloader.Service;

namespace WelveVo
{
    /// <summary>
    /// The app's expansion-file (OBB) downloader: the library's service, started by AlarmReceiver
    /// when the store lists expansion files that the device lacks.
    /// </summary>
    [Service]
    public class ObbDownloadService : DownloaderService
    {
    }
}
