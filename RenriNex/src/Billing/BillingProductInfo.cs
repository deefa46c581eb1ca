/*
 * Plain data for one product: numeric price, display price text, id and currency code.
 */
namespace RenriNex.Billing
{
	public class BillingProductInfo
	{
		public float Price;

		public string FormattedPrice;

		public string Id;

		public string CurrencyCode;
	}
}
