using System;

namespace Obnorix.Mobile.Backend.Games.Domain.PublicData
{
    public interface IPagedResponse
    {
        int page { get; set; }
        System.Collections.Generic.IEnumerable<object> resultset { get; }
    }

    /// <summary>
    /// Numeric codes are sent to clients; existing values must not be renumbered.
    /// </summary>
    public enum ErrorCodes : int
    {
        LoginNotFoundException = 1,
        CredentialsExistException = 2,
        RequiredDataNotFilledException = 3,
        OperationNotSupportedForCurrentLoginTypeException = 4,
        ProductItemIsNotFreeException = 5,
        WrongReceiptException = 6,
        OAuthProviderTokenExpiredException = 7,
        OAuthProviderNotSupportedException = 8,
        OAuthProviderUserNotRegisteredYet = 9,
        EmailIsAlreadyVerified = 10,
        OAuthProviderWrongAppException = 11
    }

    /// <summary>
    /// Purchase is 0, so it cannot be tested with HasFlag: every value contains it. Test it by
    /// equality with zero.
    /// </summary>
    [Flags]
    public enum AcquireSource
    {
        /// <summary>
        /// Other sources are single bits and may be combined, for example PromoCode | Free gives
        /// 0x9.
        /// </summary>
        Purchase = 0x0,
        PromoCode = 0x1,
        ExternalPurchase = 0x2,
        TemporaryFree = 0x4,
        Free = 0x8,
        MigratedFromUserDeviceAcc = 0x10,
        FreeProposal = 0x20
    }

    /// <summary>
    /// No member is 0, so a default Platform value matches no platform; IOS and Android together
    /// give 0x3.
    /// </summary>
    [Flags]
    public enum Platform
    {
        IOS = 0x1,
        Android = 0x2,
        WP8 = 0x4,
        W8 = 0x8,
        IOS7 = 0x10,
        Web = 0x20
    }
    /// <summary>
    /// Values run from NotStarted at 0 upward in order; clients may compare them numerically, so
    /// inserting members shifts later values.
    /// </summary>
    public enum PurchaseState
    {
        NotStarted = 0,
        Started,
        Validating,
        Validated,
        Fulfilled,
        Rejected,
        Cancelled
    }

    /// <summary>
    /// Valid is 0, so a response whose Reason was never set reads as Valid even when IsValid is
    /// false.
    /// </summary>
    public enum ReceiptValidationState
    {
        Valid = 0,
        InvalidProduct,
        DuplicateRequest,
        InvalidTransactionKey,
        ValidationAlreadyInProgress,
        WrongReciept,
        InvalidApplication
    }

    /// <summary>
    /// Values start at 1; 0 is not a defined type.
    /// </summary>
    public enum AppEnvironmentVarType
    {
        String=1,
        Int=2,
        Decimal=3,
        Date=4,
        Bool=5
    }
    public enum SOrd 
    {
        asc,
        desc,
    }
    /// <summary>
    /// none is 0 and the others follow in order from 1, so eq is 1 and nn is 10; keep the order
    /// when adding members.
    /// </summary>
    public enum SearchOper
    {
        none = 0,
        eq,
        ne,
        bw,
        bn,
        ew,
        en,
        cn,
        nc,
        nu,
        nn,
    }



    /// <summary>
    /// none is 0, but SearchCriteria defaults to and, which is 1.
    /// </summary>
    public enum LogicOp {
        none = 0,
        and,
        or,
        xor,
    }

    /// <summary>
    /// Starts at 1, so an unset status of 0 is not a defined outcome.
    /// </summary>
    public enum PromoCodeActivationStatus
    {
        Succeded=1,
        CodeExpired,
        Wrong,
        GenericError,
        PromoActionExpired,
        CodeActivatedBySameUserEarlier
    }

    /// <summary>
    /// Representation of available logout types
    /// </summary>
    public enum LogoutType
    {
        /// <summary>
        /// No cookies will be wiped
        /// </summary>
        None=0,

        /// <summary>
        /// All the cookies for any involved apps are wiped
        /// </summary>
        AllApps,

        /// <summary>
        /// only cookies related to the same app/bundle will be wiped
        /// (meaning: local authentication modes).
        /// </summary>
        OnlyCurrentApp,

        /// <summary>
        /// cookies for all apps, except current one (by Bundle), will be wiped.
        /// </summary>
        AllAppsExceptCurrentApp
    }
}
