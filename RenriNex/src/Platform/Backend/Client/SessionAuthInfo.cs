namespace RenriNex.Platform.Backend.Client
{
    /// <summary>
    /// A game session linked to a social or game-service account.
    /// </summary>
    public class SessionAuthInfo
    {
        public string GameSessionId { get; set; }

        /// <summary>
        /// The session is the one in use on this device.
        /// </summary>
        public bool IsCurrent { get; set; }

        public bool IsArchived { get; set; }

        public string ModifiedOn { get; set; }

        /// <summary>
        /// Null when the backend sent none.
        /// </summary>
        public SessionProgress Progress { get; set; }
    }
}
