/*
 * Android-only query that returns purchase information strings for the given product ids.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RenriNex.Billing
{
    public interface IAndroidBilling
    {
        Task<string[]> GetPurchasedProductsInfoAsync(IEnumerable<string> productIds);
    }
}
