namespace RenriNex.Platform.Backend.Client
{
    public class RegisterNewUserResponse
    {
        /// <summary>
        /// The new user's session, to log in with.
        /// </summary>
        public string SessionId { get; set; }
    }
}
