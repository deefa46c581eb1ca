/*
 * Identifier for the provider's user, filled in by a successful login.
 */
namespace RenriNex.Auth
{
    public class UserInfo
    {
        public string UserId;
    }
}
