using System.IO;

namespace RenriNex.Platform.Resources
{
    /// <summary>
    /// Where the app's packaged resources are read from (the apk's assets or the expansion file),
    /// by their flat names.
    /// </summary>
    public interface IResourceProvider
    {
        /// <summary>
        /// The resource's bytes, or null when there is no such resource.
        /// </summary>
        Stream OpenResource(string path);

        /// <summary>
        /// Copies the resource into the temp folder under the same name, so that it can be opened
        /// by file path.
        /// </summary>
        void CacheResource(string path);
    }
}
