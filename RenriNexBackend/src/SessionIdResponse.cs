/*
 * JSON model carrying a game session id under gameSessionId.
 */
namespace RenriNex.Backend
{
    using Newtonsoft.Json;

    public class SessionIdResponse
    {
        [JsonProperty("gameSessionId")]
        public string GameSessionId { get; set; }
    }
}
