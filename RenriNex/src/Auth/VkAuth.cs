/*
 * Implements IAuth over SocialFacade.VkService in the same pattern as FbAuth: authenticate, fetch
 * the user, then cache a UserInfo holding its Id. Every Login replaces the cache. It is set to
 * null when the service is missing or a call throws.
 */
namespace RenriNex.Auth
{
    using System;
    using System.Threading.Tasks;

    using RenriNex.Objects;
    using RenriNex.Social;

    public class VkAuth : IAuth
    {
        /// <summary>
        /// Logout does not reset this, so GetUserInfo still returns the previous user afterwards.
        /// </summary>
        private UserInfo _userInfo;

        public async Task<AuthLoginResponse> Login()
        {
            // A missing service yields None, which keeps it apart from a thrown Fail.
            if (SocialFacade.VkService==null)
            {
                return new AuthLoginResponse
                {
                    UserInfo = _userInfo = null,
                    ResponseCode = AuthLoginResponseCode.None
                };
            }
            try
            {
                await SocialFacade.VkService.Authentication();

                var _vkUser = await SocialFacade.VkService.GetUser();

                await SceneManager.ExecuteInUpdateAsync(() => { });

                return new AuthLoginResponse
                {
                    UserInfo = _userInfo = new UserInfo { UserId = _vkUser.Id },
                    ResponseCode = AuthLoginResponseCode.Succes
                };
            }
            catch (Exception)
            {
                // Any exception from Authentication or GetUser lands here; this class never
                // produces Cancelled.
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
            if (SocialFacade.VkService == null) return;
            await SocialFacade.VkService.Logout();
            await SceneManager.ExecuteInUpdateAsync(() => { });
        }

        public bool IsServiceEnabled()
        {
            return true;
        }
    }
}
