/*
 * Static entry point for achievements and scores that keeps one in-memory GameServiceDataModel
 * mirrored to a cache file. Each unlock or submission first updates the local model and saves the
 * file, then forwards to the service only when signed in. SignIn loads the cache, registers
 * SignedIn and starts sign-in. Once the service reports success, SignedIn loads the remote lists,
 * merges both ways and saves again.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using RenriNex.Objects.Models;
using RenriNex.Platform;
using RenriNex.Platform.GameServices;
using RenriNex.Utilities;

namespace RenriNex.GameServices
{
    public static class GameServiceFacade
    {
        static GameServiceDataModel _localData = new GameServiceDataModel();
        private static object Lock = new object();
        /// <summary>
        /// Null when platform folders are not set up; loading then yields an empty model.
        /// </summary>
        private static string GameServiceCacheFile
        {
            get
            {
                if (PlatformFacade.Folders == null) return null;

                return Path.Combine(PlatformFacade.Folders.CacheFolder,
                    "_gameServiceCacheFile");
            }
        }

        public static async Task SignIn()
        {
            // The handler is attached and the cache loaded before sign-in starts, so the merge in
            // SignedIn works on the saved data.
            PlatformFacade.GameService.SignedIn = SignedIn;
            LoadLocalData();
            await PlatformFacade.GameService.SignIn();
        }

        /// <summary>
        /// This is async void, so no caller can observe its exceptions; they are caught and logged
        /// here.
        /// </summary>
        private static async void SignedIn(object sender, EventArgs ev)
        {
            try
            {
                // Remote achievements and scores are loaded before Sync, which reads those lists
                // from the service.
                await PlatformFacade.GameService.LoadAchievements();
                await PlatformFacade.GameService.LoadTopScores();
                _localData.Sync(PlatformFacade.GameService);
                await _localData.SyncTo(PlatformFacade.GameService);
                SaveLocalData();
            }
            catch (Exception ex)
            {
                Log.Instance.Exception(ex);
            }
        }

        /// <summary>
        /// Показать игровых достижений
        /// </summary>
        public static async Task ShowAchievements()
        {
            await PlatformFacade.GameService.ShowAchievements();
        }

        public static async Task ShowAllLeaderBoards()
        {
            await PlatformFacade.GameService.ShowAllLeaderBoards();
        }

        /// <summary>
        /// Fire-and-forget form for callers that cannot await; failures are only logged.
        /// </summary>
        public static async void FastUnlockAchievement(string achievementCode)
        {
            try
            {
                await UnlockAchievement(achievementCode);
            }
            catch (Exception ex)
            {
                Log.Instance.Exception(ex);
            }
        }

        public static async Task UnlockAchievement(string achievementCode)
        {
            // The local record and cache change before any network call, so an unlock made while
            // signed out is kept and pushed by SyncTo at the next sign-in.
            _localData.UnlockAchievement(achievementCode);
            SaveLocalData();
            try
            {
                if (PlatformFacade.GameService.IsSignedIn)
                {
                    await PlatformFacade.GameService.UnlockAchievement(achievementCode);
                }
            }
            catch (Exception ex)
            {
                Log.Instance.Exception(ex);   
            }
        }

        public static async Task SubmitScore(string leaderboardCode, long value)
        {
            _localData.SubmitScore(leaderboardCode, value);
            SaveLocalData();

            try
            {
                if (PlatformFacade.GameService.IsSignedIn)
                {
                    // The service receives the raw value, even when it is below the locally stored
                    // best.
                    await PlatformFacade.GameService.SubmitScore(leaderboardCode, value);
                }
            }
            catch (Exception ex)
            {
                Log.Instance.Exception(ex);
            }
        }

        private static void LoadLocalData()
        {
            // The lock covers only loading and saving the file; LoadLocalData replaces _localData
            // with the loaded model or an empty one.
            lock (Lock)
            {
                GameServiceDataModel.LoadLocalData(GameServiceCacheFile, out _localData);
            }
        }

        private static void SaveLocalData()
        {
            lock (Lock)
            {
                GameServiceDataModel.SaveLocalData(GameServiceCacheFile, _localData);
            }
        }
    }
}
