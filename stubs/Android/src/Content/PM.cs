// Stands in for the Android API: android.content.pm (Xamarin.Android's Android.Content.PM): manifest enums, permissions, PackageManager.NameNotFoundException.

using System;

namespace Android.Content.PM
{
    public enum LaunchMode
    {
        Multiple = 0,
        SingleTop = 1,
        SingleTask = 2,
        SingleInstance = 3,
    }

    /// <summary>
    /// Only some of Android's orientations are here; Sensor, User and FullSensor, among others, are
    /// absent.
    /// </summary>
    public enum ScreenOrientation
    {
        Unspecified = -1,
        Landscape = 0,
        Portrait = 1,
        ReverseLandscape = 8,
        ReversePortrait = 9,
        SensorLandscape = 6,
    }

    /// <summary>
    /// Android also has Density and LayoutDirection, which this stub leaves out.
    /// </summary>
    [Flags]
    public enum ConfigChanges
    {
        Mcc = 0x0001,
        Mnc = 0x0002,
        Locale = 0x0004,
        Touchscreen = 0x0008,
        Keyboard = 0x0010,
        KeyboardHidden = 0x0020,
        Navigation = 0x0040,
        Orientation = 0x0080,
        ScreenLayout = 0x0100,
        UiMode = 0x0200,
        ScreenSize = 0x0400,
        SmallestScreenSize = 0x0800,
        FontScale = 0x40000000,
    }

    public enum Permission
    {
        Denied = -1,
        Granted = 0,
    }

    public class PackageManager : Java.Lang.Object
    {
        public class NameNotFoundException : Java.Lang.Exception
        {
            public NameNotFoundException(string message)
                : base(message)
            {
            }
        }
    }
}

namespace Android
{
    /// <summary>
    /// The manifest's names.
    /// </summary>
    public static class Manifest
    {
        public static class Permission
        {
            public const string GetAccounts = "android.permission.GET_ACCOUNTS";
        }
    }

    /// <summary>
    /// The system's own resources.
    /// </summary>
    public static class Resource
    {
        public static class Drawable
        {
            public const int SymDefAppIcon = 17301651;
        }
    }
}
