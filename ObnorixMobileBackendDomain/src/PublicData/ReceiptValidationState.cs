/*
 * Validation outcomes; Valid is zero, so a Reason that was never set reads as Valid.
 */
namespace Obnorix.Mobile.Backend.Domain.PublicData
{
    public enum ReceiptValidationState
    {
        Valid,
        InvalidProduct,
        DuplicateRequest,
        InvalidTransactionKey,
        ValidationAlreadyInProgress,
		WrongReciept,
		InvalidApplication
    }
}
