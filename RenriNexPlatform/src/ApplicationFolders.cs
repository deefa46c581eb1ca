using System;
using System.IO;
using Android.Content;
using RenriNex.Platform.Application;
using RenriNex.Utilities;

namespace RenriNex.Platform
{
    /// <summary>
    /// The app's folders on Android: data in the app's files folder (HOME), cache and temp in its
    /// cache folder (TMPDIR), downloads under data; content where Settings puts it.
    /// </summary>
    public class ApplicationFolders : IApplicationFolders
    {
        public ApplicationFolders()
        {
            DataFolder = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile);
            CacheFolder = Path.GetTempPath();
            TempFolder = Path.Combine(Path.GetTempPath(), "temp");
            DownloadsFolder = Path.Combine(DataFolder, "downloads");

            Directory.CreateDirectory(DataFolder);
            Directory.CreateDirectory(CacheFolder);
            Directory.CreateDirectory(TempFolder);
            Directory.CreateDirectory(DownloadsFolder);
        }

        public string ContentFolder
        {
            get { return Settings.Default.ContentFolder; }
        }

        public string CacheFolder { get; private set; }

        public string TempFolder { get; private set; }

        public string DataFolder { get; private set; }

        public string DownloadsFolder { get; private set; }

        /// <summary>
        /// The main expansion file of the app, in the app's files folder.
        /// </summary>
        public static string GetObbPath(Context context)
        {
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "main." + context.PackageName + ".obb");
        }
    }
}
