/*
 * File and stream access for the app. It covers opening URLs, reading and creating files, built-in
 * assets, gallery export, existence checks, moving, removing and deleting files, and listing files
 * with a filter.
 */
using System.IO;
using System.Threading.Tasks;

namespace RenriNex.Platform.Application
{
    public interface IApplicationStorage
    {
        /// <summary>
        /// Only OpenUrl and CopyToGallery return tasks; the other operations are synchronous.
        /// </summary>
        Task<Stream> OpenUrl(string url);

        Stream OpenRead(string path);

        Stream OpenCreate(string path);

        Task CopyToGallery(string path, string targetName);

        bool FileExists(string path);

        void FileMove(string source, string destination);

        void FileRemove(string path);

        Stream OpenBuildInAsset(string path);

        string[] GetFiles(string folder, string filter);

        void Delete(string file);
    }
}
