namespace RenriNex.Backend
{
    using Newtonsoft.Json;

    /// <summary>
    /// A service the current session is linked with, under the service code and the user's id there.
    /// </summary>
    public class UserSyncProviderModel
    {
        [JsonProperty("syncType")]
        public int SyncType { get; set; }

        [JsonProperty("userServiceIdentifier")]
        public string UserServiceIdentifier { get; set; }

        [JsonProperty("modifiedOn")]
        public string ModifiedOn { get; set; }
    }
}
