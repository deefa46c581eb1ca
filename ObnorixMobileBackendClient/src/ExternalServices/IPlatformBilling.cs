/*
 * Async billing contract for buying and fulfilling platform products, querying product info,
 * listing unfulfilled items, and fetching a receipt.
 */
using System.Threading.Tasks;
using System.Collections.Generic;

namespace Obnorix.Mobile.Backend.Client.ExternalServices
{
	public interface IPlatformBilling
	{
		Task<PlatformPurchaseResponse> PurchaseAsync(string platformProductId);
		Task<PlatformFulfillemntResponse> FulfillPurchase(string paltformProductId, string transactionKey);
		Task<object> GetUnfulfulledItems();
		Task<IEnumerable<IProduct>> GetProductsInfoAsync(IEnumerable<string> productIds);
		/// <summary>
		/// Returns one string covering all purchases, unlike the per-product calls above.
		/// </summary>
		Task<string> GetAllPurchasesReceipt(); 
	}
}
