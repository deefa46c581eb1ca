/*
 * Holds a login outcome code and, when there is one, the signed-in user.
 */
namespace RenriNex.Auth
{
    public class AuthLoginResponse
    {
        public AuthLoginResponseCode ResponseCode;
        public UserInfo UserInfo;
    }
}
