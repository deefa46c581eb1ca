/*
 * JSON model carrying a single result string under result.
 */
namespace RenriNex.Backend
{
    using Newtonsoft.Json;

    public class ConfigResponseModel
    {
        [JsonProperty("result")]
        public string Result { get; set; }
    }
}
