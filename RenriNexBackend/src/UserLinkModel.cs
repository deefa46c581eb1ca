namespace RenriNex.Backend
{
    using Newtonsoft.Json;

    /// <summary>
    /// A game session linked with a service user id, as the lite service lists it.
    /// </summary>
    public class UserLinkModel
    {
        [JsonProperty("gameSessionId")]
        public string GameSessionId { get; set; }

        [JsonProperty("isCurrent")]
        public bool IsCurrent { get; set; }

        [JsonProperty("isArchived")]
        public bool IsArchived { get; set; }

        [JsonProperty("modifiedOn")]
        public string ModifiedOn { get; set; }

        /// <summary>
        /// The service code: 1 Facebook, 2 Vkontakte, 4 GoogleGS, 8 AppleGS.
        /// </summary>
        [JsonProperty("syncType")]
        public int SyncType { get; set; }

        [JsonProperty("progress")]
        public UserLinkProgressModel Progress { get; set; }
    }

    /// <summary>
    /// The linked session's mission progress and its bronze and gold counts.
    /// </summary>
    public class UserLinkProgressModel
    {
        [JsonProperty("missionProgress")]
        public int MissionProgress { get; set; }

        [JsonProperty("bronze")]
        public int Bronze { get; set; }

        [JsonProperty("gold")]
        public int Gold { get; set; }
    }
}
