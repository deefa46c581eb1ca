namespace Obnorix.Mobile.Backend.Games.Domain.PublicData
{
    /// <summary>
    /// Public view of a user account returned to clients.
    /// </summary>
    public class UserWrap
    {
        /// <summary>
        /// User login
        /// </summary>
        public string Login { get; set; }
        /// <summary>
        /// User email
        /// </summary>
        public string Email { get; set; }

        /// <summary>
        /// Current user is anonymous
        /// </summary>
        public bool IsAnonymous { get; set; }

        /// <summary>
        /// Email is verified
        /// </summary>
        public bool EmailIsVerified { get; set; }

        /// <summary>
        /// User authentication type
        /// </summary>
        public LoginType LoginType { get; set; }
    }
}
