namespace Obnorix.Mobile.Backend.Games.Client
{
    using Obnorix.Mobile.Backend.Games.Domain;

    /// <summary>
    /// Login as the device: the client's DeviceId with a password derived from it.
    /// </summary>
    public class DeviceCredentials : IMobileObnorixServicesCredentials
    {
        public LoginMode LoginMode
        {
            get { return LoginMode.AsDevice; }
        }
    }

    public class UserCredentials : IMobileObnorixServicesCredentials
    {
        public LoginMode LoginMode
        {
            get { return LoginMode.AsUser; }
        }

        public string Login { get; set; }

        public string Password { get; set; }
    }

    /// <summary>
    /// Login with an external OAuth provider's token; Expire drops a token the service refused.
    /// </summary>
    public class TokenCredentials : IMobileObnorixServicesCredentials
    {
        public TokenCredentials(OAuthProviderType provider, string token)
        {
            Provider = provider;
            Token = token;
        }

        public LoginMode LoginMode
        {
            get { return LoginMode.AsExtOAuthUser; }
        }

        public OAuthProviderType Provider { get; private set; }

        public string Token { get; private set; }

        public bool IsExpired { get; private set; }

        public void Expire()
        {
            IsExpired = true;
            Token = null;
        }
    }
}
