/*
 * Settable product record: id, display price and flags for existence and purchase.
 */
namespace RenriNex.Billing
{
	public class Product : IProduct
	{
		public string FormattedPrice { get; set; }

		public bool IsExists { get; set; }

		public bool IsPurchased { get; set; }

		public string Id { get; set; }
	}
}
