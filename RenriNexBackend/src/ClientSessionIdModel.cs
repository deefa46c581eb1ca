/*
 * JSON body holding a game session id under gameSessionId.
 */
namespace RenriNex.Backend
{
    using Newtonsoft.Json;

    public class ClientSessionIdModel
    {
        [JsonProperty("gameSessionId")]
        public string GameSessionId { get; set; }
    }
}
