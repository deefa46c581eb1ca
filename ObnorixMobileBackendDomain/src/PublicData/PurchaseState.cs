/*
 * Purchase lifecycle states; NotStarted is zero, the default for a new PurchaseWrap.
 */
namespace Obnorix.Mobile.Backend.Domain.PublicData
{
    public enum PurchaseState
    {
        NotStarted,
        Started,
        Validating,
        Validated,
        Fulfilled,
        Rejected,
        Cancelled
    }
}
