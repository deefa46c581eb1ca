/*
 * Array-based billing contract. ConsumeAsync takes the BillingPurchseResponse that PurchaseAsync
 * produced, so a consume follows its purchase.
 */
using System.Threading.Tasks;

namespace RenriNex.Billing
{
    public interface IBillingV2
    {
        Task<BillingProductInfo[]> GetProductsInfoAsync(string[] productIds);

        Task<BillingPurchseResponse> PurchaseAsync(string productId);
        Task<BillingConsumePurchseResponse> ConsumeAsync(BillingPurchseResponse purchase);

        Task<BillingRestoreResponse> RestoreAsync();
    }

}
