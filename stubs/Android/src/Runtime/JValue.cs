// Stands in for Xamarin.Android's Android.Runtime.JValue: one argument of a JNI call.

using System;

namespace Android.Runtime
{
    public struct JValue
    {
        public JValue(int value)
        {
            Value = value;
        }

        public JValue(IntPtr value)
        {
            Value = value;
        }

        public JValue(Java.Lang.Object value)
        {
            Value = value == null ? IntPtr.Zero : value.Handle;
        }

        /// <summary>
        /// The argument as given (an int or a handle).
        /// </summary>
        internal object Value { get; private set; }
    }
}
