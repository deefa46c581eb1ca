/*
 * Identifies an achievement by its Id string only.
 */
namespace RenriNex.GameServices
{
	public class AchievementModel
	{
		public string Id;
	}
}
