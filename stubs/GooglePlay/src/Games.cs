// Stands in for Google Play games services (Xamarin.GooglePlayServices.Games: Android.Gms.Games.Achievement, Android.Gms.Games.LeaderBoard): the achievement and leaderboard-score entries GameHelper hands out.

namespace Android.Gms.Games.Achievement
{
    /// <summary>
    /// One achievement of the player.
    /// </summary>
    public interface IAchievement
    {
        string AchievementId { get; }

        /// <summary>
        /// StateUnlocked (0), StateRevealed (1) or StateHidden (2).
        /// </summary>
        int State { get; }
    }

    internal sealed class AchievementEntry : Java.Lang.Object, IAchievement
    {
        public const int StateUnlocked = 0;

        public AchievementEntry(string achievementId, int state)
        {
            AchievementId = achievementId;
            State = state;
        }

        public string AchievementId { get; private set; }

        public int State { get; private set; }
    }
}

namespace Android.Gms.Games.LeaderBoard
{
    /// <summary>
    /// One score on a leaderboard.
    /// </summary>
    public interface ILeaderboardScore
    {
        long Rank { get; }

        long RawScore { get; }
    }

    internal sealed class LeaderboardScore : Java.Lang.Object, ILeaderboardScore
    {
        public LeaderboardScore(long rank, long rawScore)
        {
            Rank = rank;
            RawScore = rawScore;
        }

        public long Rank { get; private set; }

        public long RawScore { get; private set; }
    }
}
