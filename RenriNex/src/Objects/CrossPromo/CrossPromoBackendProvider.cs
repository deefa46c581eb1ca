/*
 * Serves cross-promo areas to the cross-promo view through the platform's cross-promo client.
 * GetArea first runs the backend initializer, then awaits the client's request and copies the
 * platform response into the view's own model, field by field. ReportVisitBlock passes a block id
 * straight to the same client. Neither method catches exceptions, so a failing platform call
 * surfaces to the awaiting caller.
 */
using System.Linq;
using System.Threading.Tasks;
using RenriNex.CrospromoView.Core;
using RenriNex.CrospromoView.Core.Models;

namespace RenriNex.Objects.CrossPromo
{
    public class CrossPromoBackendProvider : IBackendProvider
    {
        public async Task<BackendResponse<CrossPromoArea>> GetArea(string areaName)
        {
            // Called before every request, so the view never has to start the backend itself.
            Platform.PlatformFacade.InvokeBackendInitializer();
            Platform.Backend.BackendResponse<Platform.Backend.CrossPromo.CrossPromoArea> res
                = await Platform.PlatformFacade.CrossPromoClient.GetArea(areaName);

            // IsSucced is copied even when Data is null, so a failed call still returns a response
            // object with Data left null.
            BackendResponse<CrossPromoArea> responce = new BackendResponse<CrossPromoArea>();
            responce.IsSucced = res.IsSucced;
            if (res.Data != null)
            {
                responce.Data = new CrossPromoArea();
                responce.Data.CrossPromoAreaName = res.Data.CrossPromoAreaName;
                responce.Data.Height = res.Data.Height;
                responce.Data.Width = res.Data.Width;

                // When the platform sends no blocks, Blocks is not assigned and keeps whatever
                // CrossPromoArea sets by default. Otherwise every block becomes a new
                // CrossPromoBlock, so two platform blocks give an array of two.
                if (res.Data.Blocks != null)
                    responce.Data.Blocks = res.Data.Blocks.Select(b =>
                        new CrossPromoBlock()
                        {
                            CrossPromoBlockId = b.CrossPromoBlockId,
                            ImageUrl = b.ImageUrl,
                            ApplicationLabel = b.ApplicationLabel,
                            Description = b.Description,
                            Label = b.Label,
                            OriginalUrl = b.OriginalUrl,
                            Title = b.Title,
                        }).ToArray();
            }
            return responce;
        }

        public async Task ReportVisitBlock(string blockId)
        {
            await Platform.PlatformFacade.CrossPromoClient.ReportVisitBlock(blockId);
        }
    }
}
