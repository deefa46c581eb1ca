/*
 * Holds a billing factory and its IBillingV2; both are null until Init runs.
 */
namespace RenriNex.Billing
{
	public static class BillingFacade
	{
		public static IBillingFactory Factory { get; private set; }

		public static IBillingV2 Billing;

		public static void Init(IBillingFactory factory)
		{
			Factory = factory;
			Billing = Factory.CreateBillingV2();
		}
	}
}
