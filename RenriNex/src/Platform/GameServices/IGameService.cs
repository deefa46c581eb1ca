/*
 * Platform game service: asynchronous sign-in and sign-out, achievements and leaderboards, and
 * score submission by code.
 */
using System;
using System.Threading.Tasks;
using RenriNex.GameServices;

namespace RenriNex.Platform.GameServices
{
    public interface IGameService : IGameServiceDataModel
    {
        Task SignIn();

        Task SignOut();

        /// <summary>
        /// These are settable delegate properties rather than events, so assigning one replaces any
        /// handler set before it.
        /// </summary>
        EventHandler SignedIn { get; set; }

        EventHandler SignedOut { get; set; }

        /// <summary>
        /// Reads the current state synchronously, while sign-in and sign-out are awaited.
        /// </summary>
        bool IsSignedIn { get; }

        Task LoadAchievements();

        Task LoadTopScores();

        Task ShowAchievements();

        Task ShowAllLeaderBoards();

        Task UnlockAchievement(string achievementCode);

        Task SubmitScore(string leaderboardCode, long value);
    }
}
