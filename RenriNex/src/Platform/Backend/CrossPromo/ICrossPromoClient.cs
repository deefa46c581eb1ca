/*
 * Cross-promo client: fetch the config through a given web loader, then query areas and per-app
 * variables, and report visits to promo blocks.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RenriNex.Platform.Backend.CrossPromo
{
    public interface ICrossPromoClient
    {
        /// <summary>
        /// Host and protocol are passed separately, and the loader performs the actual fetch.
        /// </summary>
        Task<CrossPromoConfig> GetConfig(string prodHost, string prodProtocol, IWebLoader loader);

        Task<BackendResponse<CrossPromoArea>> GetArea(string areaName);

        Task<IEnumerable<CrossPromoAppEnviroment>> GetVariables(string appName);

        Task ReportVisitBlock(string blockId);
    }
}
