/*
 * Lets the cross-promo view open remote files through platform storage.
 */
using System.IO;
using System.Threading.Tasks;
using RenriNex.CrospromoView.Core;
using RenriNex.Engine.Content;
using RenriNex.Platform;

namespace RenriNex.Objects.CrossPromo
{
    public class CrossPromoContentProvider : IContentProvider
    {
        private ContentBundle _content;

        public CrossPromoContentProvider(ContentBundle content)
        {
            _content = content;
        }

        /// <summary>
        /// Returns the stream that PlatformFacade.Storage.OpenUrl gives for the url, after awaiting
        /// it. The bundle stored in the constructor takes no part in this.
        /// </summary>
        public async Task<Stream> LoadFileFromUrl(string url)
        {
            return await PlatformFacade.Storage.OpenUrl(url);
        }
    }
}
