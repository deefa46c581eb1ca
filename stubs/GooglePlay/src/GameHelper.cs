// Stands in for GameHelper, the Xamarin Google Play games sample class the platform code signs in and reports achievements and scores through; the games service behind it is a local one.

using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Gms.Games.Achievement;
using Android.Gms.Games.LeaderBoard;
using Android.OS;
using Android.Util;
using Android.Views;

namespace Android.Gms.Common.Apis
{
    /// <summary>
    /// Signs the player in to Google Play games and reports achievements and scores. The games
    /// service here is local: sign-in succeeds for one local player, and unlocked achievements
    /// and best scores are kept in memory for the process. SignedOut tells that the player
    /// signed out on purpose; ServiceConnected that the service is connected now.
    /// </summary>
    public class GameHelper : Java.Lang.Object
    {
        /// <summary>
        /// Says when achievements are loaded.
        /// </summary>
        public class AchievementsCallback : Java.Lang.Object
        {
            public Action Done { get; set; }

            internal void OnResult()
            {
                var done = Done;
                if (done != null)
                {
                    done();
                }
            }
        }

        private const string Tag = "GameHelper";
        private const string LocalPlayerId = "local-player";

        private static readonly HashSet<string> UnlockedAchievements = new HashSet<string>();
        private static readonly Dictionary<string, long> BestScores = new Dictionary<string, long>();

        private readonly Activity _activity;
        private bool _initialized;

        public GameHelper(Activity activity)
        {
            _activity = activity;
            achievments = new List<IAchievement>();
            scores = new Dictionary<string, List<ILeaderboardScore>>();
            achievmentsCallback = new AchievementsCallback();
        }

        public GravityFlags GravityForPopups { get; set; }

        public View ViewForPopups { get; set; }

        public event EventHandler OnSignedIn;

        public event EventHandler OnSignedOut;

        public event EventHandler OnSignInFailed;

        public bool SignedOut { get; private set; }

        public bool ServiceConnected { get; private set; }

        /// <summary>
        /// The player's achievements as last loaded, with those unlocked since.
        /// </summary>
        public List<IAchievement> achievments;

        /// <summary>
        /// Per leaderboard id, the player's entry (one, with its rank).
        /// </summary>
        public Dictionary<string, List<ILeaderboardScore>> scores;

        public AchievementsCallback achievmentsCallback;

        /// <summary>
        /// Makes the client; sign-in works only after this.
        /// </summary>
        public void Initialize()
        {
            _initialized = true;
        }

        /// <summary>
        /// Starts sign-in and tells whether it started. As with the real client, the answer comes
        /// later: the local service raises OnSignedIn on the UI thread's next turn.
        /// </summary>
        public bool SignIn()
        {
            if (!_initialized)
            {
                return false;
            }
            SignedOut = false;
            new Handler(Looper.MainLooper).Post(Connect);
            return true;
        }

        public void SignOut()
        {
            SignedOut = true;
            ServiceConnected = false;
            Log.Info(Tag, "signed out");
            Raise(OnSignedOut);
        }

        /// <summary>
        /// The activity starts: the helper connects again unless the player signed out.
        /// </summary>
        public void Start()
        {
            if (_initialized && !SignedOut && !ServiceConnected)
            {
                new Handler(Looper.MainLooper).Post(Connect);
            }
        }

        /// <summary>
        /// The activity stops: the helper disconnects, the player stays signed in.
        /// </summary>
        public void Stop()
        {
            ServiceConnected = false;
        }

        public string GetPlayerId()
        {
            return SignedOut ? null : LocalPlayerId;
        }

        public void UnlockAchievement(string achievementId)
        {
            if (!ServiceConnected)
            {
                Log.Warn(Tag, "not connected: achievement " + achievementId + " not unlocked");
                return;
            }
            lock (UnlockedAchievements)
            {
                UnlockedAchievements.Add(achievementId);
            }
            achievments.RemoveAll(a => a.AchievementId == achievementId);
            achievments.Add(new AchievementEntry(achievementId, AchievementEntry.StateUnlocked));
            Log.Info(Tag, "achievement unlocked: " + achievementId);
        }

        /// <summary>
        /// Keeps the best score per leaderboard; the local player is its only entry, so rank 1.
        /// </summary>
        public void SubmitScore(string leaderboardId, long score)
        {
            if (!ServiceConnected)
            {
                Log.Warn(Tag, "not connected: score for " + leaderboardId + " not submitted");
                return;
            }
            long best;
            lock (BestScores)
            {
                if (!BestScores.TryGetValue(leaderboardId, out best) || score > best)
                {
                    BestScores[leaderboardId] = best = score;
                }
            }
            scores[leaderboardId] = new List<ILeaderboardScore> { new LeaderboardScore(1, best) };
            Log.Info(Tag, "score " + score + " submitted to " + leaderboardId + " (best " + best + ")");
        }

        /// <summary>
        /// Loads the unlocked achievements into achievments, then calls achievmentsCallback.
        /// </summary>
        public void LoadAchievements()
        {
            lock (UnlockedAchievements)
            {
                achievments = UnlockedAchievements
                    .Select(id => (IAchievement)new AchievementEntry(id, AchievementEntry.StateUnlocked))
                    .ToList();
            }
            achievmentsCallback.OnResult();
        }

        public void ShowAchievements()
        {
            _activity.StartActivity(new Intent("com.google.android.gms.games.VIEW_ACHIEVEMENTS"));
        }

        public void ShowAllLeaderBoardsIntent()
        {
            _activity.StartActivity(new Intent("com.google.android.gms.games.VIEW_LEADERBOARDS"));
        }

        /// <summary>
        /// The results of screens the helper started. The local service starts none that report
        /// back, so there is nothing to finish.
        /// </summary>
        public void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
        }

        private void Connect()
        {
            ServiceConnected = true;
            Log.Info(Tag, "signed in as " + LocalPlayerId);
            lock (BestScores)
            {
                foreach (var best in BestScores)
                {
                    scores[best.Key] = new List<ILeaderboardScore> { new LeaderboardScore(1, best.Value) };
                }
            }
            Raise(OnSignedIn);
        }

        private void Raise(EventHandler handler)
        {
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }
    }
}
