/*
 * Score record: Id holds the leaderboard code and Value the score.
 */
namespace RenriNex.GameServices
{
    public class ScoreModel
    {
        public string Id;
        public long Value;
    }
}
