/*
 * Downloads file bytes by URL through the content provider and caches them per URL for the life of
 * the instance, so repeated image requests reuse the first result. LoadBytesFromStream is also
 * used to read embedded resources for fonts and textures.
 */
using RenriNex.CrospromoView.Core;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;

namespace RenriNex.CrospromoView.Engine
{
    public class Content
    {
        Dictionary<string, byte[]> _cahche = new Dictionary<string, byte[]>();

        public IContentProvider Provider;

        public static byte[] LoadBytesFromStream(Stream stream)
        {
            using (var ms = new MemoryStream())
            {
                var buffer = new byte[128 * 1024];
                while (true)
                {
                    var read = stream.Read(buffer, 0, buffer.Length);
                    // Read returns 0 only at the end of the stream, so the loop drains the whole
                    // stream in 128 KB chunks.
                    if (read == 0)
                        break;
                    ms.Write(buffer, 0, read);
                }
                return ms.ToArray();
            }
        }

        public async Task<byte[]> LoadBytesFromUrl(string url)
        {
            if (_cahche.ContainsKey(url))
                return _cahche[url];

            var bytes = await LoadBytesFromUrlInternal(url);
            // Another call for the same URL may have finished during the await; reusing its bytes
            // keeps Add from throwing on a duplicate key.
            if (_cahche.ContainsKey(url))
                return _cahche[url];
            _cahche.Add(url, bytes);
            
            return bytes;
        }

        private async Task<byte[]> LoadBytesFromUrlInternal(string url)
        {
            var stream = await Provider.LoadFileFromUrl(url);
            using (stream)
            {
                return LoadBytesFromStream(stream);
            }
        }
    }
}
