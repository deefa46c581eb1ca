/*
 * Relays Android activity callbacks to subscribers through one shared instance, Main. Each Invoke
 * method forwards its arguments to the matching event or delegate only when a handler is attached.
 * It also runs work on the UI thread by posting it to the handler of the located Activity, which
 * must implement IUIActivity.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using System;
using System.Threading.Tasks;

namespace RenriNex.Platform
{
    public class ActivityEvents
    {
        public static ActivityEvents Main = new ActivityEvents();

        public event Action<Bundle> OnCreate;

        private Action OnDestroy;
        private Action OnStart;
        private Action OnStop;
        private Action OnPause;
        private Action OnResume;

        public event Action<int, Result, Intent> OnActivityResult;

        public event Action<int, string[], Permission[]> OnRequestPermissionResult;

        private System.Collections.Generic.Dictionary<int, ActivityResultListener> _activityResultListeners = new System.Collections.Generic.Dictionary<int, ActivityResultListener>();

        /// <summary>
        /// Wraps the action in a UIActionVoid and posts its Invoke to the UI handler. The returned
        /// task completes once the action finishes or throws. Exceptions are logged inside Invoke,
        /// not rethrown to this caller.
        /// </summary>
        public async Task InvokeInUIThreadAsync(Func<Task> action)
        {
            var handler = (Services.Locate<Activity>() as IUIActivity).GetUIHandler();
            var simpleAction = new UIActionVoid(action);
            handler.Post(simpleAction.Invoke);
            await simpleAction.Await();
        }

        public void InvokeInUIThread(Action action)
        {
            (Services.Locate<Activity>() as IUIActivity).GetUIHandler().Post(action);
        }

        public void InvokeOnCreate(Bundle bundle)
        {
            OnCreate?.Invoke(bundle);
        }

        public void InvokeOnDestroy()
        {
            OnDestroy?.Invoke();
        }

        public void InvokeOnStart()
        {
            OnStart?.Invoke();
        }

        public void InvokeOnStop()
        {
            OnStop?.Invoke();
        }

        public void InvokeOnPause()
        {
            OnPause?.Invoke();
        }

        public void InvokeOnResume()
        {
            OnResume?.Invoke();
        }

        /// <summary>
        /// The event sees every result first. Then, if a listener is registered under the same
        /// request code, that listener gets only the result code and data.
        /// </summary>
        public void InvokeOnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            OnActivityResult?.Invoke(requestCode, resultCode, data);

            if (_activityResultListeners.ContainsKey(requestCode))
            {
                _activityResultListeners[requestCode].InvokeOnActivityResult(resultCode, data);
            }
        }

        public void InvokeRequestPermissionResult(int requestCode, string[] permissions, [Android.Runtime.GeneratedEnum] Permission[] grantResults)
        {
            OnRequestPermissionResult?.Invoke(requestCode, permissions, grantResults);
        }
    }
}
