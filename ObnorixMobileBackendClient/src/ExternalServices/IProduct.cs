/*
 * Read-only product data from GetProductsInfoAsync: price text, existence, purchase state and id.
 */
namespace Obnorix.Mobile.Backend.Client.ExternalServices
{
	public interface IProduct
	{
		string FormattedPrice { get; }
		bool IsExists { get; }
		bool IsPurchased { get; }
		string Id { get; } 
	}
}
