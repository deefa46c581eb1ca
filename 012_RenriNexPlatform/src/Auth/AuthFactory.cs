using RenriNex.Auth;
using RenriNex.Platform.Auth;

namespace RenriNex.Platform.Auth
{
    public class AuthFactory : IAuthFactory
    {
        /// <summary>
        /// GS returns a shared instance, while FB and VK get a new one each call; unknown services
        /// give null, so callers must check.
        /// </summary>
        public IAuth CreateAuthService(AuthServices service)
        {
            switch (service)
            {
                case AuthServices.FB:
                    return new FbAuth();
                case AuthServices.VK:
                    return new VkAuth();
                case AuthServices.GS:
                    return GSAuth.Instance;
                default:
                    return null;
            }
        }
    }
}
