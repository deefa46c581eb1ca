using System;
using System.Threading;
using Android.Content;
using RenriNex.Objects;
using RenriNex.Utilities;

namespace WelveVo
{
    /// <summary>
    /// The engine's view of the running app on Android: the activity hands it the back key,
    /// suspend and resume; urls open in the system's viewer; Exit finishes the activity.
    /// </summary>
    public class AndroidPlatform : IPlatform
    {
        private readonly GameActivity _activity;

        public AndroidPlatform(GameActivity activity)
        {
            _activity = activity;
        }

        public long GetCurrentThreadId()
        {
            return Thread.CurrentThread.ManagedThreadId;
        }

        public bool IsEditor
        {
            get { return false; }
        }

        public EventHandler BackPressed { get; set; }

        public EventHandler Suspended { get; set; }

        public EventHandler Resumed { get; set; }

        public Platform Platform
        {
            get { return Platform.Android; }
        }

        public DeviceType DeviceType
        {
            get { return GameActivity.IsTablet(_activity) ? DeviceType.Tablet : DeviceType.Phone; }
        }

        public string AppVersion
        {
            get { return string.IsNullOrEmpty(ApplicationConfig.BackendApplicationVersion) ? Settings.Default.EmulateAppVersion : ApplicationConfig.BackendApplicationVersion; }
        }

        public void OpenUrl(string url)
        {
            _activity.StartActivity(new Intent(Intent.ActionView, Android.Net.Uri.Parse(url)));
        }

        public void Exit()
        {
            _activity.Finish();
        }

        /// <summary>
        /// The screen always stays on while the game runs; nothing to change.
        /// </summary>
        public void AllowTurnOffDiplay(bool value)
        {
        }
    }
}
