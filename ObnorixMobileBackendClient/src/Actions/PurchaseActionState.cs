/*
 * Nine purchase-flow states, from NotStarted through user approval, validation and fulfillment.
 */
namespace Obnorix.Mobile.Backend.Client.Actions
{
	public enum PurchaseActionState 
	{
		NotStarted, Started, ApprovedByUser, CancelledByUser, MarkedCancelled, ValidationError,
		Validated, FulfilledByPlatform, MarkedFulfilled
	}
}
