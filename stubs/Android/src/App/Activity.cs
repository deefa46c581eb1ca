// Stands in for the Android API: android.app.Activity (Xamarin.Android's Android.App.Activity).

using System;
using System.Collections.Generic;
using Android.Content;
using Android.OS;
using Android.Views;

namespace Android.App
{
    /// <summary>
    /// A screen of the app. On this machine the host runner plays Android's part and calls the
    /// lifecycle callbacks through the Host* methods below; the app overrides the callbacks as on
    /// Android. The main thread is the UI thread: work posted to it waits in Looper.MainLooper
    /// until the host runs it.
    /// </summary>
    public class Activity : Context
    {
        private readonly WindowManagerImpl _windowManager = new WindowManagerImpl();
        private View _contentView;

        /// <summary>
        /// The content view set by SetContentView, laid out at the display's size.
        /// </summary>
        public View ContentView
        {
            get { return _contentView; }
        }

        public bool IsFinishing { get; private set; }

        public IWindowManager WindowManager
        {
            get { return _windowManager; }
        }

        protected virtual void OnCreate(Bundle savedInstanceState)
        {
        }

        protected virtual void OnStart()
        {
        }

        /// <summary>
        /// The activity comes back to the foreground.
        /// </summary>
        protected virtual void OnResume()
        {
        }

        /// <summary>
        /// The activity leaves the foreground.
        /// </summary>
        protected virtual void OnPause()
        {
        }

        protected virtual void OnStop()
        {
        }

        protected virtual void OnDestroy()
        {
        }

        protected virtual void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
        }

        /// <summary>
        /// The back key: by default the activity finishes.
        /// </summary>
        public virtual void OnBackPressed()
        {
            Finish();
        }

        public virtual void Finish()
        {
            IsFinishing = true;
        }

        /// <summary>
        /// Runs the action now on the UI thread, or posts it there from another thread.
        /// </summary>
        public void RunOnUiThread(Action action)
        {
            if (Looper.MainLooper.IsCurrentThread)
            {
                action();
            }
            else
            {
                new Handler(Looper.MainLooper).Post(action);
            }
        }

        public void SetContentView(View view)
        {
            _contentView = view;
            view.Layout(0, 0, AndroidHost.DisplayWidth, AndroidHost.DisplayHeight);
        }

        public void SetContentView(View view, ViewGroup.LayoutParams @params)
        {
            view.LayoutParameters = @params;
            SetContentView(view);
        }

        /// <summary>
        /// Starts the sender's target for a result. The stand-in has no other app to run it, so
        /// the result comes back on the UI thread's next turn as Canceled, with fillInIntent as
        /// its data.
        /// </summary>
        public void StartIntentSenderForResult(IntentSender intent, int requestCode, Intent fillInIntent, ActivityFlags flagsMask, ActivityFlags flagsValues, int extraFlags)
        {
            AndroidHost.StartActivity(intent.Intent);
            new Handler(Looper.MainLooper).Post(() => OnActivityResult(requestCode, Result.Canceled, fillInIntent));
        }

        /// <summary>
        /// Hands a touch to the views: the overlay windows added through WindowManager first,
        /// topmost first, then the content view.
        /// </summary>
        public virtual bool DispatchTouchEvent(MotionEvent ev)
        {
            foreach (var view in _windowManager.TopmostFirst())
            {
                if (view.Visibility == ViewStates.Visible && view.Contains(ev.GetX(), ev.GetY()) && view.DispatchTouchEvent(ev))
                {
                    return true;
                }
            }
            if (_contentView != null && _contentView.DispatchTouchEvent(ev))
            {
                return true;
            }
            return OnTouchEvent(ev);
        }

        public virtual bool OnTouchEvent(MotionEvent e)
        {
            return false;
        }

        // Host side (not Android's API): the host runner calls these where Android would.

        public void HostCreate(Bundle savedInstanceState)
        {
            OnCreate(savedInstanceState);
        }

        public void HostStart()
        {
            OnStart();
        }

        public void HostResume()
        {
            OnResume();
        }

        public void HostPause()
        {
            OnPause();
        }

        public void HostStop()
        {
            OnStop();
        }

        public void HostDestroy()
        {
            OnDestroy();
        }

        public void HostActivityResult(int requestCode, Result resultCode, Intent data)
        {
            OnActivityResult(requestCode, resultCode, data);
        }

        /// <summary>
        /// A touch at x, y (pixels) of the given kind, dispatched as DispatchTouchEvent does.
        /// </summary>
        public bool HostTouch(MotionEventActions action, float x, float y)
        {
            return DispatchTouchEvent(MotionEvent.Obtain(action, x, y));
        }

        /// <summary>
        /// The back key, as the system delivers it.
        /// </summary>
        public void HostBackPress()
        {
            OnBackPressed();
        }

        private sealed class WindowManagerImpl : Java.Lang.Object, IWindowManager
        {
            private readonly List<View> _views = new List<View>();

            public Display DefaultDisplay
            {
                get { return new Display(); }
            }

            public void AddView(View view, ViewGroup.LayoutParams @params)
            {
                if (_views.Contains(view))
                {
                    throw new Java.Lang.IllegalArgumentException("View " + view + " has already been added to the window manager.");
                }
                view.LayoutParameters = @params;
                view.LayoutInWindow(@params);
                _views.Add(view);
            }

            public void RemoveView(View view)
            {
                if (!_views.Remove(view))
                {
                    throw new Java.Lang.IllegalArgumentException("View " + view + " not attached to window manager");
                }
            }

            public IEnumerable<View> TopmostFirst()
            {
                for (var i = _views.Count - 1; i >= 0; i--)
                {
                    yield return _views[i];
                }
            }
        }
    }
}
