/*
 * Promo activation outcomes numbered from 1, so the default zero matches no member.
 */
namespace RenriNex.Platform.Backend.Client
{
    public enum PromoCodeActivationStatus
    {
        Succeded = 1,
        CodeExpired = 2,
        Wrong = 3,
        GenericError = 4,
        PromoActionExpired = 5,
        CodeActivatedBySameUserEarlier = 6
    }
}
