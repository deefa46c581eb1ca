/*
 * Seven purchase outcomes; None comes first, so it is the default value.
 */
namespace Obnorix.Mobile.Backend.Client.ExternalServices
{
	public enum PlatformPurchasingStatus
	{ 
		None, Succeded, Failed,
		PurchasedPreviously, MissingProduct, InternalError, Cancelled
	}
}
