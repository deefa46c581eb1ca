/*
 * Billing exception with a fixed message for starting a second parallel purchase task.
 */
namespace RenriNex.Billing
{
	public class BillingMultiplePurchaseException : BillingException
	{
		public BillingMultiplePurchaseException() : base("Impossible run more then one parallel Purchase task")
		{
		}
	}
}
