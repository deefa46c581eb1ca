/*
 * Implements IAuth over SocialFacade.FacebookService. Login authenticates, fetches the user id and
 * caches it in _userInfo, which GetUserInfo returns. Every Login outcome overwrites that cache. A
 * missing service or any failure clears it to null.
 */
namespace RenriNex.Auth
{
    using System;
    using System.Threading.Tasks;

    using RenriNex.Objects;
    using RenriNex.Social;

    public class FbAuth : IAuth
    {
        /// <summary>
        /// Only Login sets this. Logout leaves it as it is, so GetUserInfo still returns the last
        /// signed-in user after logging out.
        /// </summary>
        private UserInfo _userInfo;

        public async Task<AuthLoginResponse> Login()
        {
            // With no service configured the result is None rather than Fail, so callers can tell
            // an absent provider from a failed attempt.
            if (SocialFacade.FacebookService == null)
            {
                return new AuthLoginResponse
                {
                    UserInfo = _userInfo = null,
                    ResponseCode = AuthLoginResponseCode.None
                };
            }
            try
            {
                await SocialFacade.FacebookService.Authentication();
                var userId = await SocialFacade.FacebookService.GetUserId();

                // Both result paths await an empty action through
                // SceneManager.ExecuteInUpdateAsync before returning.
                await SceneManager.ExecuteInUpdateAsync(() => { });

                return new AuthLoginResponse
                           {
                               UserInfo = _userInfo = new UserInfo { UserId = userId },
                               ResponseCode = AuthLoginResponseCode.Succes
                           };
            }
            catch (Exception)
            {
                // Every exception from authentication or the id lookup ends here as Fail; this
                // class never reports Cancelled.
                await SceneManager.ExecuteInUpdateAsync(() => { });

                return new AuthLoginResponse
                           {
                               UserInfo = _userInfo = null,
                               ResponseCode = AuthLoginResponseCode.Fail
                           };
            }
        }

        public UserInfo GetUserInfo()
        {
            return _userInfo;
        }

        public async Task Logout()
        {
            if (SocialFacade.FacebookService == null) return;
            await SocialFacade.FacebookService.Logout();
            await SceneManager.ExecuteInUpdateAsync(() => { });
        }

        public bool IsServiceEnabled()
        {
            return true;
        }
    }
}
