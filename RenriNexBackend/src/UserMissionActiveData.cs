/*
 * Mission number and difficulty, serialized as the JSON fields mission and difficulty.
 */
namespace RenriNex.Backend
{
    public class UserMissionActiveData
    {
        [Newtonsoft.Json.JsonProperty("mission")]
        public int Mission;

        [Newtonsoft.Json.JsonProperty("difficulty")]
        public int Difficulty;
    }
}
