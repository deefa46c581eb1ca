/*
 * Holds one score key constant, TotalMoney, whose value is total_money.
 */
namespace StandartBehaviors.Strongmen
{
	public static class Scores
	{
		public const string TotalMoney = "total_money";
	}
}
