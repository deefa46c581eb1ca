/*
 * First billing contract: product lookup, purchase by id returning a PurchasingStatus, and restore
 * reporting success as a bool.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RenriNex.Billing
{
    public interface IBilling
    {
        Task<IEnumerable<IProduct>> GetProductsInfoAsync(IEnumerable<string> productIds);

        Task<PurchasingStatus> PurchaseAsync(string productId);

        Task<bool> RestorePurchases();
    }
}
