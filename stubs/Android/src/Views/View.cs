// Stands in for the Android API: android.view.View (Xamarin.Android's Android.Views.View).

using System;
using Android.App;
using Android.Content;
using Android.Runtime;

namespace Android.Views
{
    /// <summary>
    /// A rectangle of the screen. Its size is the one the last layout gave it (0 x 0 before the
    /// first); the host runner, playing Android, lays out the views.
    /// </summary>
    public class View : Java.Lang.Object
    {
        /// <summary>
        /// Hears touches on a view before the view itself does.
        /// </summary>
        public interface IOnTouchListener
        {
            bool OnTouch(View v, MotionEvent e);
        }

        private IOnTouchListener _onTouchListener;

        public View(Context context)
        {
            Context = context;
        }

        protected View(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public Context Context { get; private set; }

        public int Left { get; private set; }

        public int Top { get; private set; }

        public int Width { get; private set; }

        public int Height { get; private set; }

        public ViewStates Visibility { get; set; }

        public ViewGroup.LayoutParams LayoutParameters { get; set; }

        public StatusBarVisibility SystemUiVisibility { get; set; }

        public LayerType LayerType { get; private set; }

        public Graphics.Color BackgroundColor { get; private set; }

        /// <summary>
        /// Places the view at left/top with right/bottom as its far edges, so the size is
        /// right - left by bottom - top; OnSizeChanged runs only when the size differs, then
        /// OnLayout lays out what the view holds.
        /// </summary>
        public void Layout(int l, int t, int r, int b)
        {
            var oldWidth = Width;
            var oldHeight = Height;
            Left = l;
            Top = t;
            Width = r - l;
            Height = b - t;
            var changed = Width != oldWidth || Height != oldHeight;
            if (changed)
            {
                OnSizeChanged(Width, Height, oldWidth, oldHeight);
            }
            OnLayout(changed, l, t, r, b);
        }

        protected virtual void OnSizeChanged(int w, int h, int oldw, int oldh)
        {
        }

        protected virtual void OnLayout(bool changed, int left, int top, int right, int bottom)
        {
        }

        public void SetLayerType(LayerType layerType, Graphics.Paint paint)
        {
            LayerType = layerType;
        }

        public virtual void SetBackgroundColor(Graphics.Color color)
        {
            BackgroundColor = color;
        }

        public void SetOnTouchListener(IOnTouchListener l)
        {
            _onTouchListener = l;
        }

        /// <summary>
        /// The touch listener hears the touch first; when it does not take it, OnTouchEvent does.
        /// </summary>
        public virtual bool DispatchTouchEvent(MotionEvent e)
        {
            if (_onTouchListener != null && _onTouchListener.OnTouch(this, e))
            {
                return true;
            }
            return OnTouchEvent(e);
        }

        public virtual bool OnTouchEvent(MotionEvent e)
        {
            return false;
        }

        public virtual bool DispatchKeyEvent(KeyEvent e)
        {
            return false;
        }

        internal bool Contains(float x, float y)
        {
            return x >= Left && x < Left + Width && y >= Top && y < Top + Height;
        }

        /// <summary>
        /// Lays out a view that is a window of its own: a MatchParent side spans the display, a
        /// WrapContent side wraps nothing (the stand-in views draw no content), and the gravity
        /// places it.
        /// </summary>
        internal void LayoutInWindow(ViewGroup.LayoutParams p)
        {
            var width = p.Width == ViewGroup.LayoutParams.MatchParent ? AndroidHost.DisplayWidth : Math.Max(0, p.Width);
            var height = p.Height == ViewGroup.LayoutParams.MatchParent ? AndroidHost.DisplayHeight : Math.Max(0, p.Height);
            var gravity = p is WindowManagerLayoutParams ? ((WindowManagerLayoutParams)p).Gravity : GravityFlags.Top;
            var left = (gravity & GravityFlags.CenterHorizontal) == GravityFlags.CenterHorizontal
                ? (AndroidHost.DisplayWidth - width) / 2 : 0;
            var top = (gravity & GravityFlags.Bottom) == GravityFlags.Bottom ? AndroidHost.DisplayHeight - height : 0;
            Layout(left, top, left + width, top + height);
        }
    }
}
