/*
 * Abstracts the device store's billing: purchasing and fulfilling products, looking up product
 * info and receipts, and checking whether payments are allowed. The enums describe purchase and
 * fulfillment outcomes, and IProduct describes one store product's price text, existence and
 * ownership.
 */
using System.Collections;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Obnorix.Mobile.Backend.Games.Client.ExternalServices
{
    public enum PlatformFulfillmentStatus
    {
        None,
        Succeeded,
        NothingToFulfill,
        PurchasePending,
        PurchaseReverted,
        ServerError
    }

    public enum PlatformPurchasingStatus
    {
        None,
        Succeded,
        Failed,
        PurchasedPreviously,
        MissingProduct,
        InternalError,
        Cancelled
    }

    public interface IPlatformBilling
    {
        Task<PlatformPurchaseResponse> PurchaseAsync(string platformProductId);

        /// <summary>
        /// PurchaseAction passes a purchase's product group key to PurchaseAsync, and that key plus
        /// the platform purchase key to this method.
        /// </summary>
        Task<PlatformFulfillemntResponse> FulfillPurchase(string paltformProductId, string transactionKey);

        Task<object> GetUnfulfulledItems();

        Task<IEnumerable<IProduct>> GetProductsInfoAsync(IEnumerable<string> productIds);

        Task<string> GetAllPurchasesReceipt();

        Task<IEnumerable<string>> GetLegacyPurchaseReceiptsListAsync();

        Task<bool> CheckIfCanMakePaymentsAsync();
    }

    public interface IProduct
    {
        string FormattedPrice { get; }

        bool IsExists { get; }

        bool IsPurchased { get; }

        string Id { get; }
    }
}
