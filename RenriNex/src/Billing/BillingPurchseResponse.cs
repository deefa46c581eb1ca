/*
 * Plain result of one purchase: product id, purchase token and purchasing status.
 */
namespace RenriNex.Billing
{
	public class BillingPurchseResponse
	{
		public string ProductId;

		public string PurchaseToken;

		public PurchasingStatus Status;
	}
}
