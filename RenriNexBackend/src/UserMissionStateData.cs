/*
 * Mission number and state code, serialized as mission and missionState.
 */
namespace RenriNex.Backend
{
    public class UserMissionStateData
    {
        [Newtonsoft.Json.JsonProperty("mission")]
        public int Mission;

        [Newtonsoft.Json.JsonProperty("missionState")]
        public int State;
    }
}
