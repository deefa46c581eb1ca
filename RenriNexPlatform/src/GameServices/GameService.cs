/*
 * Wraps a GameHelper to sign in and out of a games service, show its achievement and leaderboard
 * screens, unlock achievements and submit scores, translating between the game's own codes and
 * service ids through static dictionaries. Sign-in and sign-out become awaitable by creating an
 * unstarted Task that the helper's signed-in, sign-in-failed or signed-out handler later starts.
 * The same handlers update IsSignedIn and raise the SignedIn and SignedOut events. GetScores and
 * GetAchievements read the reverse dictionaries, which are filled only when a mapping setter runs,
 * as the second constructor does.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Gms.Common.Apis;
using Android.Gms.Games;
using Android.Gms.Games.Achievement;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using RenriNex.GameServices;
using RenriNex.Platform;
using Object = Java.Lang.Object;


namespace RenriNex.Platform.GameServices
{
    public class GameService : IGameService, IGameServiceDataModel
    {

        /// <summary>
        /// GetAchievements reports an achievement only when its State equals this value.
        /// </summary>
        private const int StateUnlovked = 0;

        private static Dictionary<string, string> _leaderboardsMapping = new Dictionary<string, string>(); 
        public static Dictionary<string, string> LeaderboardsReverseMapping;

        public static Dictionary<string, string> LeaderboardsMapping
        {
            get { return _leaderboardsMapping; }
            // Replaces the mapping and rebuilds the reverse dictionary from it, so {"best": "L1"}
            // yields {"L1": "best"}; two codes sharing one service id make Add throw.
            set
            {
                _leaderboardsMapping = value;
                LeaderboardsReverseMapping = new Dictionary<string, string>();
                foreach (var mapping in value)
                {
                    LeaderboardsReverseMapping.Add(mapping.Value, mapping.Key);
                }
            }
        }


        private static Dictionary<string, string> _achievementsMapping = new Dictionary<string, string>();
        public static Dictionary<string, string> AchievementsReverseMapping;
        
        public static Dictionary<string, string> AchievementsMapping
        {
            get { return _achievementsMapping; }
            // Same as the leaderboard setter: the reverse dictionary maps service ids back to the
            // game's codes, and a duplicate id throws.
            set
            {
                _achievementsMapping = value;
                AchievementsReverseMapping = new Dictionary<string, string>();
                foreach (var mapping in value)
                {
                    AchievementsReverseMapping.Add(mapping.Value, mapping.Key);
                }
            }
        }

         
       

        public GameHelper Helper;

        private static void BuildLeaderboardsReverseMapping()
        {

        }

        /// <summary>
        /// The three handlers are attached before Initialize, so any sign-in result the helper
        /// reports from then on reaches them.
        /// </summary>
        public GameService(IGameServiceActivity activity)
        {
            Helper = new GameHelper(activity.CatsToActivity());
            Helper.GravityForPopups = GravityFlags.Top | GravityFlags.CenterHorizontal;
            Helper.ViewForPopups = activity.ViewForPopups;
            Helper.OnSignedIn += HelperOnOnSignedIn;
            Helper.OnSignInFailed += HelperOnOnSignInFailed;
            Helper.OnSignedOut += HelperOnOnSignedOut;
            Helper.Initialize();

        }

        /// <summary>
        /// The game's codes for its achievements and leaderboards, each to its id in the games
        /// service, are set here as the service is made.
        /// </summary>
        public GameService(IGameServiceActivity activity, Dictionary<string, string> achievementsCodes, Dictionary<string, string> leaderboardsCodes)
            : this(activity)
        {
            AchievementsMapping = achievementsCodes;
            LeaderboardsMapping = leaderboardsCodes;
        }

        /// <summary>
        /// Each holds an unstarted Task while an operation waits for its helper callback; a status
        /// of Created means it is still pending.
        /// </summary>
        private Task _signInTask;
        private Task _signOutTask;

        /// <summary>
        /// A failure still starts the pending task so awaiting callers resume; they must read
        /// IsSignedIn to learn the outcome.
        /// </summary>
        private void HelperOnOnSignInFailed(object sender, EventArgs eventArgs)
        {
            if(_signInTask != null)
                _signInTask.Start();
            _signInTask = null;
            IsSignedIn = false;
        }
        /// <summary>
        /// Subscribers to SignedOut are told before the awaited sign-out task is started.
        /// </summary>
        private void HelperOnOnSignedOut(object sender, EventArgs eventArgs)
        {
            if (SignedOut != null)
            {
                SignedOut(sender,eventArgs);
            }
            if (_signOutTask != null)
                _signOutTask.Start();
            _signOutTask = null;
            IsSignedIn = false;
        }

        /// <summary>
        /// Subscribers to SignedIn are told before the awaited sign-in task is started.
        /// </summary>
        private void HelperOnOnSignedIn(object sender, EventArgs eventArgs)
        {
            if (SignedIn != null)
            {
                SignedIn(sender, eventArgs);
            }

            if (_signInTask != null) 
                _signInTask.Start();
            _signInTask = null;

            IsSignedIn = true;
        }

        /// <summary>
        /// Only leaderboards holding exactly one score entry are reported, with that entry's Rank
        /// as the value; e.g. id "L1" with one entry of rank 3 maps back to "best" and gives Id
        /// "best", Value 3, while empty, multi-entry or unmapped leaderboards are dropped.
        /// </summary>
        public ScoreModel[] GetScores()
        {
            return
                Helper.scores.Select(
                    a =>
                    {
                        if (a.Value.Count != 1)
                            return null;
                        
                        if (!LeaderboardsReverseMapping.ContainsKey(a.Key))
                            return null;
                        var key = LeaderboardsReverseMapping[a.Key];

                        return new ScoreModel()
                        {
                            Id = key,
                            Value = a.Value[0].Rank
                        };
                    }).Where((ScoreModel r) => r != null).ToArray();
                     
        }

        /// <summary>
        /// Achievements in any other state, or whose id has no reverse mapping, are filtered out.
        /// </summary>
        public AchievementModel[] GetAchievements()
        {
            return Helper.achievments.Select(a =>
            {
                if (a.State != GameService.StateUnlovked)
                    return null;

                if (!AchievementsReverseMapping.ContainsKey(a.AchievementId))
                    return null;
                var key = AchievementsReverseMapping[a.AchievementId];

                return new AchievementModel() { Id = key };

            }).Where((AchievementModel a) => a != null).ToArray();
        }

        

        public async Task SignIn()
        {
            await this.SignInInternal(false);
        }

        /// <summary>
        /// A sign-in still pending is returned as is, so overlapping callers share one task.
        /// Otherwise the helper is asked to sign in when it is not signed out, or when reconnect is
        /// true; if Helper.SignIn returns false the task completes at once. After an explicit
        /// sign-out without reconnect nothing is attempted and the task completes immediately.
        /// </summary>
        public Task SignInInternal(bool reconnect)
        {


            if (_signInTask != null && _signInTask.Status == TaskStatus.Created)
                return _signInTask;
            _signInTask = new Task(()=>{});
            if (!Helper.SignedOut)
            {
                if(!Helper.SignIn())
                    _signInTask.Start();
            }
            else if (reconnect)
            {
                if (!Helper.SignIn())
                    _signInTask.Start();
            }else
            {
                _signInTask.Start();
            }

            return _signInTask;
        }

        /// <summary>
        /// Each call replaces any earlier sign-out task; only the newest one is started by
        /// HelperOnOnSignedOut.
        /// </summary>
        public Task SignOut()
        {
            _signOutTask = new Task(()=>{});
            Helper.SignOut();
         
            return _signOutTask;
        }

        public EventHandler SignedIn { get; set; }
        public EventHandler SignedOut { get; set; }

        public bool IsSignedIn
        {
            get;
            private set;
        }

        /// <summary>
        /// The await ends only when the helper's achievements callback invokes Done, so that
        /// callback must exist before this runs.
        /// </summary>
        public async Task LoadAchievements()
        {
            var task = new Task(()=>{});
            if (Helper.achievmentsCallback != null)
            {
                Helper.achievmentsCallback.Done = task.Start;
            }
            Helper.LoadAchievements();
            await task;
        }

        public async Task LoadTopScores()
        {
        }

        public  async Task ShowAchievements()
        {
           
            // A signed-out or disconnected helper gets a reconnecting sign-in first, and the
            // screen opens only if that made IsSignedIn true.
            if (Helper.SignedOut || !Helper.ServiceConnected)
            {
                await SignInInternal(true);
            }

            if(IsSignedIn)
                Helper.ShowAchievements();
            await Task.Delay(10);
        }

        public async Task ShowAllLeaderBoards()
        {
            
            // Same flow as ShowAchievements, opening the screen of all leaderboards.
            if (Helper.SignedOut || !Helper.ServiceConnected)
            {
                await SignInInternal(true);
            }

            if (IsSignedIn)
                Helper.ShowAllLeaderBoardsIntent();
            await Task.Delay(10);
        }

        public async Task UnlockAchievement(string achievementCode)
        {

            // Codes absent from the mapping are ignored without error, and the method still
            // completes after the 10 ms delay.
            if (AchievementsMapping.ContainsKey(achievementCode))
            {
                Helper.UnlockAchievement(AchievementsMapping[achievementCode]);
            }
            await Task.Delay(10);
        }

        public async Task SubmitScore(string leaderboardCode, long value)
        {
            // The game's code is translated to the service's leaderboard id; unknown codes submit
            // nothing.
            if (LeaderboardsMapping.ContainsKey(leaderboardCode))
            {
                Helper.SubmitScore(LeaderboardsMapping[leaderboardCode],value);
            }
            await Task.Delay(10);
        }
    }
}
