/*
 * Creates PortableDownloadClient instances and passes the optional config through; null selects
 * default settings.
 */
using RenriNex.Utilities;

namespace RenriNex.Platform.Downloads
{
    public class PortableDownloadClientFactory : IDownloadClientFactory
    {
        public IDownloadClient CreateDownloadClient(DownloadConfig config = null)
        {
            
            return new PortableDownloadClient(config);
        }
    }
}
