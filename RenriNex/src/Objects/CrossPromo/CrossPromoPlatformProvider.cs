/*
 * Opens links from the cross-promo view through the IPlatform given at construction.
 */
using RenriNex.CrospromoView.Core;
using RenriNex.Platform;

namespace RenriNex.Objects.CrossPromo
{
    public class CrossPromoPlatformProvider : IPlatformProvider
    {
        private IPlatform _platform;

        public CrossPromoPlatformProvider(IPlatform platform)
        {
            _platform = platform;
        }
        public void OpenUrl(string url)
        {
            _platform.OpenUrl(url);
        }
    }
}
