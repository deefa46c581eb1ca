/*
 * Numeric error codes starting at 1, each named after an error condition; the explicit values keep
 * each number fixed even if members are reordered.
 */
namespace Obnorix.Mobile.Backend.Domain.PublicData
{
    public enum ErrorCodes
    {
        LoginNotFoundException=1,
        CredentialsExistException=2,
        RequiredDataNotFilledException=3,
        OperationNotSupportedForCurrentLoginTypeException=4,
        ProductItemIsNotFreeException=5,
        WrongReceiptException=6,
        OAuthProviderTokenExpiredException = 7,
        OAuthProviderNotSupportedException = 8,
        OAuthProviderUserNotRegisteredYet=9,
		EmailIsAlreadyVerified = 10,
    }
}
