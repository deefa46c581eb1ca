using System.IO;

namespace RenriNex.Platform.Application
{
    /// <summary>
    /// Whole-file reads and writes over an application storage.
    /// </summary>
    public static class ApplicationStorageHelper
    {
        public static byte[] ReadAllBytes(IApplicationStorage storage, string path)
        {
            using (var stream = storage.OpenRead(path))
            using (var memory = new MemoryStream())
            {
                stream.CopyTo(memory);
                return memory.ToArray();
            }
        }

        /// <summary>
        /// Replaces the file's content with the given bytes, creating the file if needed.
        /// </summary>
        public static void RewriteAllBytes(IApplicationStorage storage, string path, byte[] data)
        {
            using (var stream = storage.OpenCreate(path))
            {
                stream.Write(data, 0, data.Length);
            }
        }
    }
}
