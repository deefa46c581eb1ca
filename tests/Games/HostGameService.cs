using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using RenriNex.GameServices;
using RenriNex.Platform.GameServices;

namespace WelveVo.Tests.Games
{
    /// <summary>
    /// The host's game service (Google Play games on the device), signed in, keeping what it is sent.
    /// </summary>
    internal sealed class HostGameService : IGameService
    {
        public readonly List<string> Unlocked = new List<string>();

        public readonly Dictionary<string, long> Scores = new Dictionary<string, long>();

        public EventHandler SignedIn { get; set; }

        public EventHandler SignedOut { get; set; }

        public bool IsSignedIn
        {
            get { return true; }
        }

        public Task SignIn()
        {
            return Task.CompletedTask;
        }

        public Task SignOut()
        {
            return Task.CompletedTask;
        }

        public Task LoadAchievements()
        {
            return Task.CompletedTask;
        }

        public Task LoadTopScores()
        {
            return Task.CompletedTask;
        }

        public Task ShowAchievements()
        {
            return Task.CompletedTask;
        }

        public Task ShowAllLeaderBoards()
        {
            return Task.CompletedTask;
        }

        public Task UnlockAchievement(string achievementCode)
        {
            lock (Unlocked)
                Unlocked.Add(achievementCode);
            return Task.CompletedTask;
        }

        public Task SubmitScore(string leaderboardCode, long value)
        {
            lock (Scores)
                Scores[leaderboardCode] = value;
            return Task.CompletedTask;
        }

        public ScoreModel[] GetScores()
        {
            return new ScoreModel[0];
        }

        public AchievementModel[] GetAchievements()
        {
            return new AchievementModel[0];
        }
    }
}
