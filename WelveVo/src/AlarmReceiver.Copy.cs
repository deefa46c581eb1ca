/*
 * Wakes the expansion-file downloader when this alarm broadcast arrives. It starts
 * ObbDownloadService only if the downloader library judges that a download is still required. A
 * NameNotFoundException is only printed.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Java.Lang;
using ExpansionDownloader.Service;

namespace WelveVo
{
	[BroadcastReceiver(Exported = false)]
    public class AlarmReceiver : BroadcastReceiver
    {
        public override void OnReceive(Context context, Intent intent)
        {
            try 
            {
                DownloaderService.StartDownloadServiceIfRequired(
                    context, intent, typeof(ObbDownloadService));
            } 
            catch (PackageManager.NameNotFoundException e) 
            {
                e.PrintStackTrace();
            }
        }
    }
}
