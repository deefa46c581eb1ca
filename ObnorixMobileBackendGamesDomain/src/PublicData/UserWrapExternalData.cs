namespace Obnorix.Mobile.Backend.Games.Domain.PublicData
{
    /// <summary>
    /// Profile data taken from an external OAuth provider.
    /// </summary>
    public class UserWrapExternalData
    {
        /// <summary>
        /// User display name
        /// </summary>
        public string DisplayName { get; set; }

        /// <summary>
        /// OAuth provider type
        /// </summary>
        public OAuthProviderType OAuthProviderType { get; set; }

    }
}
