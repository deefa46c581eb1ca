/*
 * Local record of leaderboard scores and unlocked achievements, merged with an online game service
 * in both directions and cached in a file. Sync pulls the service's lists into the dictionaries
 * and keeps the higher score per leaderboard. SyncTo then pushes back whatever the service lacks
 * or holds differently. LoadLocalData and SaveLocalData read and write the whole model with
 * BranoniaSerializer through platform storage, and they log failures instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using RenriNex.Engine.Serialization;
using RenriNex.Objects.Models;
using RenriNex.Platform;
using RenriNex.Platform.GameServices;
using RenriNex.Utilities;

namespace RenriNex.GameServices
{
    public class GameServiceDataModel : IGameServiceDataModel
    {
        /// <summary>
        /// Keyed by leaderboard code; each entry keeps the highest value submitted locally.
        /// </summary>
        public Dictionary<string, ScoreModel> Scores = new Dictionary<string, ScoreModel>();
        /// <summary>
        /// Keyed by achievement code; an entry's presence marks the achievement as unlocked.
        /// </summary>
        public Dictionary<string, AchievementModel> Achievements = new Dictionary<string, AchievementModel>();

        public ScoreModel[] GetScores()
        {
            return Scores.Select(s => s.Value).ToArray();
        }

        public AchievementModel[] GetAchievements()
        {
            return Achievements.Select(a => a.Value).ToArray();
        }

        /// <summary>
        /// Remote scores go through SubmitScore, so each local value becomes the higher of the two,
        /// and missing achievements are added.
        /// </summary>
        public void Sync(IGameServiceDataModel data)
        {
            var remoteScores = data.GetScores();
            var remoteAchievement = data.GetAchievements();

            foreach (var score in remoteScores)
            {
                this.SubmitScore(score.Id, score.Value);
            }

            foreach (var achievement in remoteAchievement)
            {
                this.UnlockAchievement(achievement.Id);
            }
        }

        public async Task SyncTo(IGameService data)
        {
            var remoteScores = data.GetScores();

            var scores = GetScores();
            foreach (var score in scores)
            {
                // A score is sent when the service lacks it or holds another value; after Sync has
                // run, as GameServiceFacade does first, a difference means the local value is
                // higher.
                var existing = remoteScores.FirstOrDefault(s => s.Id == score.Id);
                if (existing == null)
                {
                    await data.SubmitScore(score.Id, score.Value);
                }
                else if (existing.Value != score.Value)
                {
                    await data.SubmitScore(score.Id, score.Value);
                }
            }

            var remoteAchievement = data.GetAchievements();

            var achievements = GetAchievements();
            foreach (var achievement in achievements)
            {
                // Only missing achievements are unlocked remotely; this method revokes nothing.
                var existing = remoteAchievement.FirstOrDefault(a => a.Id == achievement.Id);
                if (existing == null)
                {
                    await data.UnlockAchievement(achievement.Id);
                }
            }
        }


        public void UnlockAchievement(string achievementCode)
        {
            if (!Achievements.ContainsKey(achievementCode))
            {
                Achievements.Add(achievementCode, new AchievementModel() { Id = achievementCode });
            }
        }

        public void SubmitScore(string leaderboardCode, long value)
        {
            if (!Scores.ContainsKey(leaderboardCode))
            {
                Scores.Add(leaderboardCode, new ScoreModel() { Id = leaderboardCode });
            }

            // Only a higher value replaces the stored one: with 120 stored, submitting 90 keeps
            // 120 and submitting 150 stores 150.
            if (Scores[leaderboardCode].Value < value)
            {
                Scores[leaderboardCode].Value = value;
            }
        }

        public static bool LoadLocalData(string fileName, out GameServiceDataModel localData)
        {
            // Assigned before anything can fail, so the out value is never null, even when false
            // is returned or an exception is logged.
            localData = new GameServiceDataModel();
            try
            {
                if (fileName == null) return false;

                var stream = PlatformFacade.Storage.OpenRead(fileName);
                if (stream == null)
                {
                    localData = new GameServiceDataModel();
                    return false;
                }

                using (stream)
                {
                    // The as cast turns a stream holding any other type into null, which is
                    // handled below like a failed read.
                    localData = BranoniaSerializer.Instance.Deserialize(stream, false, null, false) as GameServiceDataModel;
                    if (localData == null)
                    {
                        localData = new GameServiceDataModel();
                        return false;
                    }

                    return true;
                }
            }
            catch (Exception ex)
            {
                Log.Instance.Exception(ex, null);
                return false;
            }
        }

        public static void SaveLocalData(string fileName, GameServiceDataModel localData)
        {
            try
            {
                // Write failures are logged and swallowed, so callers get no sign that the cache
                // file was not written.
                using (var stream = PlatformFacade.Storage.OpenCreate(fileName))
                {
                    BranoniaSerializer.Instance.Serialize(localData, stream, true);
                }
            }
            catch (Exception ex)
            {
                Log.Instance.Exception(ex, null);
            }
        }
    }

}
