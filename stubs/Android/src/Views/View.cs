// Stands in for the Android API: android.view.View (Xamarin.Android's Android.Views.View).

using Android.Content;

namespace Android.Views
{
    /// <summary>
    /// A rectangle of the screen. Its size is the one the last layout gave it (0 x 0 before the
    /// first); the host runner, playing Android, lays out the views.
    /// </summary>
    public class View
    {
        public View(Context context)
        {
        }

        public int Width { get; private set; }

        public int Height { get; private set; }

        /// <summary>
        /// Places the view at left/top with right/bottom as its far edges, so the size is
        /// right - left by bottom - top; OnSizeChanged runs only when the size differs.
        /// </summary>
        public void Layout(int l, int t, int r, int b)
        {
            var oldWidth = Width;
            var oldHeight = Height;
            Width = r - l;
            Height = b - t;
            if (Width != oldWidth || Height != oldHeight)
            {
                OnSizeChanged(Width, Height, oldWidth, oldHeight);
            }
        }

        protected virtual void OnSizeChanged(int w, int h, int oldw, int oldh)
        {
        }
    }
}
