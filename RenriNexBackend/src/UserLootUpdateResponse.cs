/*
 * Response models for item and mission updates. UserLootUpdateResponse maps the result, message
 * and data JSON fields, and GetErrorCode turns the JSON error held in Message into a
 * UserItemsUpdateErrorCode.
 */
namespace RenriNex.Backend
{
    using Obnorix.Mobile.Backend.Games.Domain;
    using RenriNex.Utilities;
    using Newtonsoft.Json;
    using Platform.Backend.Client;

    /// <summary>
    /// It has no JsonProperty, so it serializes under the key ErrorCode, which is how the emulator
    /// writes it.
    /// </summary>
    public class UserLootErrorMessage
    {
        public string ErrorCode { get; set; }
    }

    public class UserLootUpdateResponseData
    {
        [JsonProperty("userLoots")]
        public UserLoot[] UserLoots { get; set; }
    }

    public class UserMissionStateUpdateResponse
    {
        [JsonProperty("result")]
        public string Result { get; set; }

        [JsonProperty("data")]
        public object Data { get; set; }
    }

    public class UserLootUpdateResponse
    {
        [JsonProperty("result")]
        public string Result { get; set; }

        [JsonProperty("message")]
        public string Message { get; set; }

        [JsonProperty("data")]
        public UserLootUpdateResponseData Data { get; set; }

        /// <summary>
        /// Message is itself JSON. A null Message, a null deserialized object or an unknown code
        /// all give None, while ErrorCode NegativeValue gives NegativeValue. Malformed JSON makes
        /// DeserializeObject throw.
        /// </summary>
        public UserItemsUpdateErrorCode GetErrorCode()
        {
            if (Message == null)
            {
                return UserItemsUpdateErrorCode.None;
            }
            UserLootErrorMessage message = JsonConvert.DeserializeObject<UserLootErrorMessage>(Message);
            if (message == null)
            {
                return UserItemsUpdateErrorCode.None;
            }

            switch (message.ErrorCode)
            {
                case "ItemNotFound":
                    return UserItemsUpdateErrorCode.ItemNotFound;

                case "NegativeValue":
                    return UserItemsUpdateErrorCode.NegativeValue;

                case "ValueOverflow":
                    return UserItemsUpdateErrorCode.ValueOverflow;

                case "UsageProceededPreviously":
                    return UserItemsUpdateErrorCode.UsageProceededPreviously;
            }

            return UserItemsUpdateErrorCode.None;
        }

    }
}
