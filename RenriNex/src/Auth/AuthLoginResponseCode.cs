/*
 * Outcome codes that a login call reports in AuthLoginResponse.
 */
namespace RenriNex.Auth
{
    public enum AuthLoginResponseCode
    {
        None,
        Succes,
        Cancelled,
        Fail
    }
}
