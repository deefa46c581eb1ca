using Android.OS;
using RenriNex.Platform;

namespace WelveVo
{
    /// <summary>
    /// The UI thread's handler, through which the platform services post work to the activity
    /// (ActivityEvents.InvokeInUIThread), and the lifecycle events they subscribe to.
    /// </summary>
    public partial class GameActivity : IUIActivity
    {
        private Handler _uiHandler;

        public Handler GetUIHandler()
        {
            return _uiHandler ?? (_uiHandler = new Handler(Looper.MainLooper));
        }
    }
}
