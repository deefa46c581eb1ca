/*
 * Extends the user data with the external profile the user is currently logged in as and an array
 * of their other external profiles.
 */
namespace Obnorix.Mobile.Backend.Games.Client
{
    using Obnorix.Mobile.Backend.Games.Domain;
    using Obnorix.Mobile.Backend.Games.Domain.PublicData;

    public class ProfileInfo : UserWrap
    {
        public UserWrapExternalData LoggedAs { get; set; }

        /// <summary>
        /// Gets other logged profiles.
        /// </summary>
        public UserWrapExternalData[] OtherExternalProfiles { get; set; }
    }
}
