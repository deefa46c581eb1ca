// Stands in for the Android API: android.app.Notification and NotificationManager (Xamarin.Android's Android.App).

using System;
using Android.Content;

namespace Android.App
{
    [Flags]
    public enum NotificationFlags
    {
        AutoCancel = 16,
    }

    /// <summary>
    /// A message for the status bar.
    /// </summary>
    public class Notification : Java.Lang.Object
    {
        public Notification(int icon, string tickerText)
        {
            Icon = icon;
            TickerText = tickerText;
        }

        public int Icon { get; private set; }

        public string TickerText { get; private set; }

        public NotificationFlags Flags { get; set; }

        public string ContentTitle { get; private set; }

        public string ContentText { get; private set; }

        public PendingIntent ContentIntent { get; private set; }

        public void SetLatestEventInfo(Context context, string contentTitle, string contentText, PendingIntent contentIntent)
        {
            ContentTitle = contentTitle;
            ContentText = contentText;
            ContentIntent = contentIntent;
        }
    }

    /// <summary>
    /// The status bar: a notification is shown by writing it to the log.
    /// </summary>
    public class NotificationManager : Java.Lang.Object
    {
        public void Notify(int id, Notification notification)
        {
            Util.Log.Info("NotificationManager", "notify " + id + ": " + notification.ContentTitle + " - " + notification.ContentText);
        }
    }
}
