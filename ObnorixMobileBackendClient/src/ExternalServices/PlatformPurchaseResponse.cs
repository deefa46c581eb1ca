namespace Obnorix.Mobile.Backend.Client.ExternalServices
{
	/// <summary>
	/// Result of IPlatformBilling.PurchaseAsync; Reciept is read only when the status is Succeded.
	/// </summary>
	public class PlatformPurchaseResponse
	{
		public PlatformPurchasingStatus PlatformPurchasingStatus { get; set; }

		public string Reciept { get; set; }
	}

	/// <summary>
	/// Result of IPlatformBilling.FulfillPurchase.
	/// </summary>
	public class PlatformFulfillemntResponse
	{
		public PlatformFulfillmentStatus PlatformFulfillmentStatus { get; set; }
	}
}
