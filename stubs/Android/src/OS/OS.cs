// Stands in for the Android API: android.os's IBinder, Build, Debug (Xamarin.Android's Android.OS).

using System;

namespace Android.OS
{
    /// <summary>
    /// The interface of a bound service.
    /// </summary>
    public interface IBinder
    {
    }

    public enum BuildVersionCodes
    {
        Kitkat = 19,
        Lollipop = 21,
        M = 23,
    }

    public static class Build
    {
        public static class VERSION
        {
            /// <summary>
            /// The system version the stand-in plays.
            /// </summary>
            public static BuildVersionCodes SdkInt
            {
                get { return BuildVersionCodes.M; }
            }
        }
    }

    public static class Debug
    {
        /// <summary>
        /// Memory held outside the managed heap, in bytes: the process's working set less the
        /// managed heap.
        /// </summary>
        public static long NativeHeapSize
        {
            get { return Math.Max(0, Environment.WorkingSet - GC.GetTotalMemory(false)); }
        }
    }
}
