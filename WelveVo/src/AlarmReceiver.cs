/*
 * Android broadcast receiver, not exported, that on each broadcast asks the expansion downloader
 * to start ObbDownloadService if its download is still required, printing the stack trace when the
 * package name is not found.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using ExpansionDownloader.Service;

namespace WelveVo
{
    [BroadcastReceiver(Exported = false)]
    public class AlarmReceiver : BroadcastReceiver
    {
        public override void OnReceive(Android.Content.Context context, Intent intent)
        {
            try
            {
                DownloaderService.StartDownloadServiceIfRequired(context, intent, typeof(ObbDownloadService));
            }
            catch (PackageManager.NameNotFoundException e)
            {
                e.PrintStackTrace();
            }
        }
    }
}
