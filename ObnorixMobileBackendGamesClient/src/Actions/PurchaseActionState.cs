/*
 * Client-side purchase steps. CancelledByUser and FulfilledByPlatform have no matching server
 * state.
 */
namespace Obnorix.Mobile.Backend.Games.Client.Actions
{
    public enum PurchaseActionState
    {
        NotStarted,
        Started,
        ApprovedByUser,
        CancelledByUser,
        MarkedCancelled,
        ValidationError,
        Validated,
        FulfilledByPlatform,
        MarkedFulfilled
    }
}
