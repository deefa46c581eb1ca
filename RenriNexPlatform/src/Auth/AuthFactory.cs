using RenriNex.Auth;
using RenriNex.Platform.Auth;

namespace RenriNex.Platform.Auth
{
    public class AuthFactory : IAuthFactory
    {
        /// <summary>
        /// The Google games sign-in is one for the app, made with the factory: its helper is
        /// initialized when the main activity's OnCreate event comes.
        /// </summary>
        public AuthFactory()
        {
            if (GSAuth.Instance == null)
            {
                GSAuth.Instance = new GSAuth();
            }
        }

        /// <summary>
        /// GS returns a shared instance, while FB and VK get a new one each call; unknown services
        /// give null, so callers must check.
        /// </summary>
        public IAuth CreateAuthService(AuthServices service)
        {
            switch (service)
            {
                case AuthServices.Facebook:
                    return new FbAuth();
                case AuthServices.VKontakte:
                    return new VkAuth();
                case AuthServices.GameServiceAndroid:
                    return GSAuth.Instance;
                default:
                    return null;
            }
        }
    }
}
