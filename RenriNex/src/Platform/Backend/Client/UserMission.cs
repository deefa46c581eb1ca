/*
 * One mission's integer progress paired with its state value.
 */
namespace RenriNex.Platform.Backend.Client
{
	public class UserMission
	{
		public int MissionProgress { get; set; }

		public UserMissionState MissionState { get; set; }
	}
}
