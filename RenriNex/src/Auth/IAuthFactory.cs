/*
 * Builds the IAuth implementation for a chosen AuthServices value.
 */
namespace RenriNex.Auth
{
    public interface IAuthFactory
    {
        IAuth CreateAuthService(AuthServices service);
    }
}
