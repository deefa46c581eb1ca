using RenriNex.Auth;

namespace RenriNex.Platform.Backend.Client
{
    /// <summary>
    /// An account the user's session is linked with.
    /// </summary>
    public class UserSyncProvider
    {
        public AuthServices SyncType { get; set; }

        public string UserServiceIdentifier { get; set; }

        public string ModifiedOn { get; set; }
    }
}
