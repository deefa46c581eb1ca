// Stands in for the Android API: android.content.res (Xamarin.Android's Android.Content.Res): Resources, Configuration, ScreenLayout, Orientation, AssetManager.

using System;
using System.IO;
using Android.App;

namespace Android.Content.Res
{
    [Flags]
    public enum ScreenLayout
    {
        SizeUndefined = 0,
        SizeSmall = 1,
        SizeNormal = 2,
        SizeLarge = 3,
        SizeXlarge = 4,
        SizeMask = 0x0f,
    }

    public enum Orientation
    {
        Undefined = 0,
        Portrait = 1,
        Landscape = 2,
    }

    /// <summary>
    /// The device configuration: the screen's size class is the one AndroidHost.ScreenSize
    /// gives.
    /// </summary>
    public class Configuration : Java.Lang.Object
    {
        public ScreenLayout ScreenLayout
        {
            get { return AndroidHost.ScreenSize; }
        }
    }

    public class Resources : Java.Lang.Object
    {
        public Configuration Configuration
        {
            get { return new Configuration(); }
        }
    }

    /// <summary>
    /// The apk's assets: files under the assets folder.
    /// </summary>
    public class AssetManager : Java.Lang.Object
    {
        private readonly string _folder;

        internal AssetManager(string folder)
        {
            _folder = folder;
        }

        public Stream Open(string fileName)
        {
            var path = Path.Combine(_folder, fileName.Replace('\\', '/'));
            if (!File.Exists(path))
            {
                throw new Java.IO.FileNotFoundException(fileName);
            }
            return File.OpenRead(path);
        }
    }
}
