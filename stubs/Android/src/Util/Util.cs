// Stands in for the Android API: android.util.Log and DisplayMetrics (Xamarin.Android's Android.Util).

using System;

namespace Android.Util
{
    /// <summary>
    /// The system log, written to the console: "level/tag: message", as logcat shows it.
    /// </summary>
    public static class Log
    {
        private static readonly object Sync = new object();

        private static int Write(char level, string tag, string msg)
        {
            var line = level + "/" + tag + ": " + msg;
            lock (Sync)
            {
                Console.WriteLine(line);
            }
            return line.Length;
        }

        public static int Verbose(string tag, string msg)
        {
            return Write('V', tag, msg);
        }

        public static int Debug(string tag, string msg)
        {
            return Write('D', tag, msg);
        }

        public static int Info(string tag, string msg)
        {
            return Write('I', tag, msg);
        }

        public static int Warn(string tag, string msg)
        {
            return Write('W', tag, msg);
        }

        public static int Error(string tag, string msg)
        {
            return Write('E', tag, msg);
        }
    }

    public class DisplayMetrics : Java.Lang.Object
    {
        public int WidthPixels { get; set; }

        public int HeightPixels { get; set; }
    }
}
