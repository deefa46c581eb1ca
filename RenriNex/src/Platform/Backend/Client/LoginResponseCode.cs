/*
 * Login result codes; None is zero.
 */
namespace RenriNex.Platform.Backend.Client
{
    public enum LoginResponseCode
    {
        None = 0,
        OK = 1,
        SessionNotFound = 2
    }
}
