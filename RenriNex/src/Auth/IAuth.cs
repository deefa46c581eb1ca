/*
 * Contract for a sign-in provider: login, cached user lookup, logout and availability.
 */
namespace RenriNex.Auth
{
    using System.Threading.Tasks;

    public interface IAuth
    {
        Task<AuthLoginResponse> Login();

        UserInfo GetUserInfo();

        Task Logout();

        bool IsServiceEnabled();
    }

}
