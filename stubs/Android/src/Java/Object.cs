// Stands in for Xamarin.Android's Java.Lang.Object: the .NET peer of a Java object.

using System;
using Android.Runtime;

namespace Java.Lang
{
    /// <summary>
    /// A .NET object with a Java side. There is no Java VM here: the handle is a number from the
    /// stand-in's handle table (JNIEnv), and GetObject finds the peer registered under a handle.
    /// </summary>
    public class Object : IDisposable
    {
        public Object()
        {
        }

        public Object(IntPtr handle, JniHandleOwnership transfer)
        {
            SetHandle(handle, transfer);
        }

        public IntPtr Handle { get; private set; }

        /// <summary>
        /// The Java class where the generated binding ends; subclasses made in .NET report the
        /// binding's class here.
        /// </summary>
        protected virtual IntPtr ThresholdClass
        {
            get { return IntPtr.Zero; }
        }

        protected virtual Type ThresholdType
        {
            get { return typeof(Object); }
        }

        /// <summary>
        /// Makes this object the peer of the handle, so GetObject returns it.
        /// </summary>
        protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
        {
            Handle = value;
            if (value != IntPtr.Zero)
            {
                JNIEnv.SetPeer(value, this);
            }
        }

        public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class
        {
            return JNIEnv.GetPeer(handle) as T;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (Handle != IntPtr.Zero)
            {
                JNIEnv.DeleteLocalRef(Handle);
                Handle = IntPtr.Zero;
            }
        }
    }
}
