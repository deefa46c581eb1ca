using System.IO;
using System.Net.Http;
using System.Threading.Tasks;
using Android.App;
using RenriNex.Platform;
using RenriNex.Platform.Application;

namespace WelveVo
{
    /// <summary>
    /// Files of the app on the device: paths are the app's own folders; built-in assets come
    /// from the apk.
    /// </summary>
    public class ApplicationStorage : IApplicationStorage
    {
        private static readonly HttpClient Http = new HttpClient();
        private readonly Activity _activity;

        public ApplicationStorage(Activity activity)
        {
            _activity = activity;
        }

        public async Task<Stream> OpenUrl(string url)
        {
            var data = await Http.GetByteArrayAsync(url);
            return new MemoryStream(data);
        }

        /// <summary>
        /// Null when there is no such file (the game's saved data before the first save).
        /// </summary>
        public Stream OpenRead(string path)
        {
            return File.Exists(path) ? File.OpenRead(path) : null;
        }

        /// <summary>
        /// Creates the file's folder when it is missing.
        /// </summary>
        public Stream OpenCreate(string path)
        {
            var folder = Path.GetDirectoryName(path);
            if (!string.IsNullOrEmpty(folder))
            {
                Directory.CreateDirectory(folder);
            }
            return File.Create(path);
        }

        /// <summary>
        /// The gallery is the pictures folder under the app's data.
        /// </summary>
        public Task CopyToGallery(string path, string targetName)
        {
            var gallery = Path.Combine(PlatformFacade.Folders.DataFolder, "Pictures");
            Directory.CreateDirectory(gallery);
            File.Copy(path, Path.Combine(gallery, targetName), true);
            return Task.CompletedTask;
        }

        public bool FileExists(string path)
        {
            return File.Exists(path);
        }

        public void FileMove(string source, string destination)
        {
            if (File.Exists(destination))
            {
                File.Delete(destination);
            }
            File.Move(source, destination);
        }

        public void FileRemove(string path)
        {
            if (File.Exists(path))
            {
                File.Delete(path);
            }
        }

        public Stream OpenBuildInAsset(string path)
        {
            return _activity.Assets.Open(path);
        }

        public string[] GetFiles(string folder, string filter)
        {
            if (!Directory.Exists(folder))
            {
                return new string[0];
            }
            return Directory.GetFiles(folder, filter);
        }

        public void Delete(string file)
        {
            FileRemove(file);
        }
    }
}
