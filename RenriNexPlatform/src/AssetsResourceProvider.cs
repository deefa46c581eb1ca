/*
 * Reads files from the Android application's asset store and can copy one into the platform temp
 * folder. OpenResource returns a stream or null, and CacheResource drains that stream into a file
 * with the same relative path under PlatformFacade.Folders.TempFolder.
 */
using System.IO;
using Android.Content;
using RenriNex.Platform.Resources;

namespace RenriNex.Platform
{
    internal class AssetsResourceProvider : IResourceProvider
    {
        private readonly Context _context;

        public AssetsResourceProvider(Context context)
        {
            _context = context;
        }

        /// <summary>
        /// Any exception from the asset manager, such as a missing path, becomes a null result, so
        /// callers must check for null.
        /// </summary>
        public Stream OpenResource(string path)
        {
            try
            {
                return _context.Assets.Open(path);
            }
            catch
            {
                return null;
            }
        }

        public void CacheResource(string path)
        {
            using (var resource = OpenResource(path))
            {
                if (resource == null)
                {
                    // No asset means no temp file is created.
                    return;
                }

                using (var writable = PlatformFacade.Storage.OpenCreate(Path.Combine(PlatformFacade.Folders.TempFolder, path)))
                {
                    // Copies in 1 MiB chunks: a 2.5 MiB asset is written as 1, 1 and 0.5 MiB, and
                    // then a read of 0 ends the loop.
                    var buffer = new byte[1024 * 1024];

                    while (true)
                    {
                        var len = resource.Read(buffer, 0, buffer.Length);

                        if (len <= 0)
                        {
                            break;
                        }

                        writable.Write(buffer, 0, len);
                    }
                }
            }
        }
    }
}
