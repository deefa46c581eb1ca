/*
 * Six fulfillment outcomes; None comes first, so it is the default value.
 */
namespace Obnorix.Mobile.Backend.Client.ExternalServices
{
	public enum PlatformFulfillmentStatus 
	{ 
		None, Succeeded,
		NothingToFulfill,
	    PurchasePending, PurchaseReverted,
		ServerError,
	}
}
