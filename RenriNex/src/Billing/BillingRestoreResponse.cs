/*
 * Wraps the purchases found by a restore; the emulator returns an empty array here.
 */
namespace RenriNex.Billing
{
	public class BillingRestoreResponse
	{
		public BillingPurchseResponse[] Products;
	}
}
