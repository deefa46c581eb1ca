/*
 * Holds the outcome of consuming a purchase as one ConsumeStatus value.
 */
namespace RenriNex.Billing
{
	public class BillingConsumePurchseResponse
	{
		public ConsumeStatus Status;
	}
}
