// Stands in for the Android API: android.view's enums, WindowManager, Display, WindowManager.LayoutParams (Xamarin.Android's Android.Views).

using System;

namespace Android.Views
{
    public enum ViewStates
    {
        Visible = 0,
        Invisible = 4,
        Gone = 8,
    }

    [Flags]
    public enum GravityFlags
    {
        CenterHorizontal = 1,
        Top = 48,
        Bottom = 80,
    }

    public enum LayerType
    {
        None = 0,
        Software = 1,
        Hardware = 2,
    }

    [Flags]
    public enum StatusBarVisibility
    {
        Visible = 0,
        Hidden = 1,
    }

    [Flags]
    public enum WindowManagerFlags
    {
        NotFocusable = 0x00000008,
        NotTouchModal = 0x00000020,
        LayoutInScreen = 0x00000100,
        LayoutNoLimits = 0x00000200,
    }

    public enum SurfaceOrientation
    {
        Rotation0 = 0,
        Rotation90 = 1,
        Rotation180 = 2,
        Rotation270 = 3,
    }

    /// <summary>
    /// Adds views to the screen as windows of their own, above the activity's content.
    /// </summary>
    public interface IWindowManager
    {
        Display DefaultDisplay { get; }

        void AddView(View view, ViewGroup.LayoutParams @params);

        void RemoveView(View view);
    }

    /// <summary>
    /// The layout of a window added through the window manager.
    /// </summary>
    public class WindowManagerLayoutParams : ViewGroup.LayoutParams
    {
        public WindowManagerLayoutParams()
            : base(MatchParent, MatchParent)
        {
        }

        public GravityFlags Gravity { get; set; }

        public int X { get; set; }

        public int Y { get; set; }

        public WindowManagerFlags Flags { get; set; }

        public Graphics.Format Format { get; set; }

        public int WindowAnimations { get; set; }
    }

    /// <summary>
    /// The screen: the host's display size, in its natural rotation.
    /// </summary>
    public class Display : Java.Lang.Object
    {
        public SurfaceOrientation Rotation
        {
            get { return SurfaceOrientation.Rotation0; }
        }

        public void GetMetrics(Util.DisplayMetrics outMetrics)
        {
            outMetrics.WidthPixels = App.AndroidHost.DisplayWidth;
            outMetrics.HeightPixels = App.AndroidHost.DisplayHeight;
        }
    }
}
