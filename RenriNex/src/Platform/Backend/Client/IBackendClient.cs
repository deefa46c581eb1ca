/*
 * Backend client contract. All calls are asynchronous: posting an app event, reading environment
 * variables and purchased items, activating a promo code, getting an install id, and push
 * subscription.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using RenriNex.Objects.Models.ScriptFunctions;

namespace RenriNex.Platform.Backend.Client
{
    public interface IBackendClient
    {
        Task<string> AddAppEvent(string userId, string activityId, string value);

        /// <summary>
        /// Returns an enumerable here, while the purchased-items query returns a List.
        /// </summary>
        Task<IEnumerable<BackendEnvironmentVariable>> QueryEnvironmentVariables();

        Task<List<BackendLocalProduct>> QueryPurchasedItems();

        Task<bool> QueryActivatePromoCode(string code);

        Task<string> QueryInstallId();

        Task<bool> SubscribeToPush(string token);

        Task<bool> UnSubscribeToPush(string token);
    }
}
