// Stands in for the Android API: android.widget.FrameLayout, RelativeLayout and ImageView (Xamarin.Android's Android.Widget).

using Android.Content;
using Android.Views;

namespace Android.Widget
{
    public class FrameLayout : ViewGroup
    {
        public FrameLayout(Context context)
            : base(context)
        {
        }

        protected FrameLayout(System.IntPtr javaReference, Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }

    public enum LayoutRules
    {
        AlignLeft = 5,
        CenterInParent = 13,
    }

    public class RelativeLayout : ViewGroup
    {
        public RelativeLayout(Context context)
            : base(context)
        {
        }

        public new class LayoutParams : ViewGroup.LayoutParams
        {
            private readonly int[] _rules = new int[22];

            public LayoutParams(int w, int h)
                : base(w, h)
            {
            }

            /// <summary>
            /// Sets a placement rule; subject is the anchor view's id, 0 for the parent.
            /// </summary>
            public void AddRule(LayoutRules verb, int subject)
            {
                // A subject of 0 is stored as -1 (RelativeLayout.TRUE), which turns the rule on;
                // Android stores 0 as false, which clears the rule.
                _rules[(int)verb] = subject == 0 ? -1 : subject;
            }
        }
    }

    /// <summary>
    /// Shows a drawable of the app's resources.
    /// </summary>
    public class ImageView : View
    {
        public sealed class ScaleType : Java.Lang.Object
        {
            public static readonly ScaleType FitCenter = new ScaleType("FIT_CENTER");

            private readonly string _name;

            private ScaleType(string name)
            {
                _name = name;
            }

            public override string ToString()
            {
                return _name;
            }
        }

        public ImageView(Context context)
            : base(context)
        {
        }

        public ScaleType Scale { get; private set; }

        public int ImageResource { get; private set; }

        public void SetScaleType(ScaleType scaleType)
        {
            Scale = scaleType;
        }

        public void SetImageResource(int resId)
        {
            ImageResource = resId;
        }
    }
}
