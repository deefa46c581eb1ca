/*
 * A login answer from the backend: only a response code, which the two factory methods set to OK
 * or SessionNotFound.
 */
namespace RenriNex.Platform.Backend.Client
{
    public class LoginResponse
    {
        public LoginResponseCode ResponseCode { get; set; }

        public static LoginResponse CreateOk()
        {
            return new LoginResponse { ResponseCode = LoginResponseCode.OK };
        }

        public static LoginResponse CreateSessionNotFound()
        {
            return new LoginResponse { ResponseCode = LoginResponseCode.SessionNotFound };
        }
    }
}
