// Stands in for the Android API: android.view.ViewGroup (Xamarin.Android's Android.Views.ViewGroup).

using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;

namespace Android.Views
{
    /// <summary>
    /// A view that holds other views. Each child fills the group unless its layout parameters
    /// give a fixed size; touches go to the topmost visible child under the point first.
    /// </summary>
    public class ViewGroup : View
    {
        public class LayoutParams : Java.Lang.Object
        {
            public const int MatchParent = -1;
            public const int WrapContent = -2;

            public LayoutParams(int width, int height)
            {
                Width = width;
                Height = height;
            }

            public int Width { get; set; }

            public int Height { get; set; }
        }

        private readonly List<View> _children = new List<View>();

        public ViewGroup(Context context)
            : base(context)
        {
        }

        protected ViewGroup(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public void AddView(View child)
        {
            _children.Add(child);
            // Lays the child out at once, while Android's addView only requests a new layout pass.
            LayoutChild(child);
        }

        public void AddView(View child, LayoutParams @params)
        {
            child.LayoutParameters = @params;
            AddView(child);
        }

        protected override void OnLayout(bool changed, int left, int top, int right, int bottom)
        {
            foreach (var child in _children)
            {
                LayoutChild(child);
            }
        }

        private void LayoutChild(View child)
        {
            var p = child.LayoutParameters;
            // WrapContent fills the group like MatchParent here, while Android sizes a WrapContent
            // child to its content.
            var width = p == null || p.Width < 0 ? Width : p.Width;
            var height = p == null || p.Height < 0 ? Height : p.Height;
            child.Layout(Left, Top, Left + width, Top + height);
        }

        public override bool DispatchTouchEvent(MotionEvent e)
        {
            for (var i = _children.Count - 1; i >= 0; i--)
            {
                var child = _children[i];
                if (child.Visibility == ViewStates.Visible && child.Contains(e.GetX(), e.GetY()) && child.DispatchTouchEvent(e))
                {
                    return true;
                }
            }
            return base.DispatchTouchEvent(e);
        }
    }
}
