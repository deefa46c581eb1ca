// Stands in for the ExpansionDownloader library: ExpansionDownloader.Service.DownloaderService, the service that fetches an app's expansion (OBB) files.

using System;
using Android.App;
using Android.Content;
using Android.OS;

namespace ExpansionDownloader.Service
{
    public enum DownloadServiceRequirement
    {
        NoDownloadRequired = 0,
        DownloadRequired = 2,
    }

    /// <summary>
    /// Fetches the expansion files that the store lists for the app. Here the store lists none
    /// (the app's files come with it), so no download is ever required and no service starts.
    /// </summary>
    public abstract class DownloaderService : Android.App.Service
    {
        public static DownloadServiceRequirement StartDownloadServiceIfRequired(Context context, Intent intent, Type serviceType)
        {
            Android.Util.Log.Info("DownloaderService", "no expansion files to download for " + context.PackageName);
            return DownloadServiceRequirement.NoDownloadRequired;
        }

        public override IBinder OnBind(Intent intent)
        {
            return null;
        }
    }
}
