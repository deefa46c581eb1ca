/*
 * Holds three string keys that identify a chapter, a difficulty and a mission.
 */
namespace RenriNex.Platform.Backend.Client
{
	public class ProgressIds
	{
		public string ChapeterKey { get; set; }

		public string DifficultyKey { get; set; }

		public string MissionKey { get; set; }
	}
}
