/*
 * Adapts the game client interfaces to an IBackendClientLite, choosing the local emulator or
 * BackendClientLite once in the constructor from Settings.Default.EmulateBackend. Most public
 * calls first run InitBackend, which passes the platform key and a platform code to Init, then
 * delegate and convert lite-client models into the app's own types. Login selects a session and
 * caches its id, the alias as user id, and the sync providers, and UpdateUserItems sends that
 * cached user id along. The four mission methods skip InitBackend and pass straight through.
 */
using Obnorix.Mobile.Backend.Games.Client;
using Obnorix.Mobile.Backend.Games.Domain;
using RenriNex.Auth;
using RenriNex.Platform;
using RenriNex.Platform.Backend.Client;
using RenriNex.Utilities;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace RenriNex.Backend
{
    public class BackendGamesClient : MobileObnorixGamesClient, IBackendClientv3, IBackendClient
    {
        /// <summary>
        /// Chosen once in the constructor; every backend call goes through it.
        /// </summary>
        private IBackendClientLite _backendClientLite;
        /// <summary>
        /// Alias returned by GetAlias at login. It is null before login and after a failed one.
        /// </summary>
        private string _userId;
        /// <summary>
        /// Cached at login and read by GetUserSyncProviders. Select throws ArgumentNullException
        /// while this is null, so call that method only after a successful Login.
        /// </summary>
        private UserSyncProviderModel[] _userSyncProviders;
        private string _sessionId;

        private Dictionary<string, int> _userLoot = new Dictionary<string, int> { { "gold", 0 }, { "bronze", 0 } };

        /// <summary>
        /// Compared with UserLootUpdateResponse.Result in UpdateUserItems.
        /// </summary>
        private const string ResponseResultOk = "OK";
        private const string ResponseResultError = "Error";

        public BackendGamesClient(
            string deviceId,
            int platform,
            string version,
            string host,
            IHMACSignProvider cryptoProvider,
            string protocol,
            string appName,
            string appSecretKey)
            : base(deviceId, platform, version, host, cryptoProvider, 
                   protocol, appName, appSecretKey)
        {
           
            // The setting is read only here, so changing it later has no effect on an existing
            // instance.
            if (Settings.Default.EmulateBackend)
            {
                _backendClientLite = new BackendClientEmulator();
            }
            else
            {
                _backendClientLite = new BackendClientLite();
            }
        }

        /// <summary>
        /// These forward to BackendGamesClientHelper with this client and do not run InitBackend.
        /// </summary>
        public Task<String> AddAppEvent(String userId, String activityId, String value)
        {
            return BackendGamesClientHelper.AddAppEvent(this, userId, activityId, value);
        }

        public Task<IEnumerable<Objects.Models.ScriptFunctions.BackendEnvironmentVariable>> QueryEnvironmentVariables()
        {
            return BackendGamesClientHelper.QueryEnvironmentVariables(this);
        }

        public Task<List<Objects.Models.ScriptFunctions.BackendLocalProduct>> QueryPurchasedItems()
        {
            return BackendGamesClientHelper.QueryPurchasedItems(this);
        }

        public Task<bool> QueryActivatePromoCode(string code)
        {
            return BackendGamesClientHelper.QueryActivatePromoCode(this, code);
        }

        public Task<string> QueryInstallId()
        {
            return BackendGamesClientHelper.QueryInstallId(this);
        }

        public Task<bool> SubscribeToPush(string token)
        {
            return BackendGamesClientHelper.SubscribeToPush(this, token);
        }

        public Task<bool> UnSubscribeToPush(string token)
        {
            return BackendGamesClientHelper.UnSubscribeToPush(this, token);
        }

        public void InitBackend()
        {
            // The code is 1 for iOS, 2 for Android and 0 for any other platform. These are
            // platform codes, not the link service codes.
            var appSyncType = 0;

            switch (Objects.BranoniaContext.Platform.Platform)
            {
                case Utilities.Platform.IOS:
                    appSyncType = 1;
                    break;

                case Utilities.Platform.Android:
                    appSyncType = 2;
                    break;
            }

            // Passed in Init's deviceId position. InitBackend runs before most calls, so Init is
            // repeated each time.
            string platformKey = PlatformFacade.Factory.CreateApplicationPlatformKey();
            _backendClientLite.Init(Settings.Default.BackendUrl, platformKey, appSyncType);
        }

        public string GetUserId()
        {
            return _userId;
        }

        public string GetSessionId()
        {
            return _sessionId;
        }

        public AuthServices GetAuthService(int syncType)
        {
            // A plain cast with no range check, so a code with no AuthServices member passes
            // through as that number.
            return (AuthServices) syncType;
        }

        public UserSyncProvider[] GetUserSyncProviders()
        {
            return _userSyncProviders.Select(p => new UserSyncProvider
            {
                ModifiedOn = p.ModifiedOn,
                SyncType = GetAuthService(p.SyncType),
                UserServiceIdentifier = p.UserServiceIdentifier
            }).ToArray();
        }

        /// <summary>
        /// Inverse of the emulator's name table. Any other AuthServices value gives null, which the
        /// emulator turns into service code 0.
        /// </summary>
        public string GetServiceName(AuthServices serviceCode)
        {
            switch (serviceCode)
            {
                case AuthServices.GameServiceAndroid:
                    return "GoogleGS";

                case AuthServices.GameServiceIOS:
                    return "AppleGS";

                case AuthServices.VKontakte:
                    return "Vkontakte";

                case AuthServices.Facebook:
                    return "Facebook";
            }

            return null;
        }

        public async Task<bool> LinkWith(AuthServices serviceCode, String serviceUserId)
        {
            InitBackend();

            var serviceName = GetServiceName(serviceCode);

            return await _backendClientLite.LinkWith(serviceName, serviceUserId);
        }

        public async Task<bool> UnlinkWith(AuthServices serviceCode, String serviceUserId)
        {
            InitBackend();

            var serviceName = GetServiceName(serviceCode);

            return await _backendClientLite.UnlinkWith(serviceName, serviceUserId);
        }

        public async Task<bool> Archive()
        {
            InitBackend();

            return await _backendClientLite.Archive();
        }

        public async Task<UserMission[]> GetUserMissionsState()
        {
            // Mission calls skip InitBackend; with the emulator they throw NotSupportedException.
            var states = await _backendClientLite.GetUserMissionsState();

            return states.Select(s => new UserMission{ MissionProgress = s.Mission, MissionState = (UserMissionState) s.State}).ToArray();
        }

        public async Task<bool> UpdateUserMissionsState(UserMission[] missions)
        {
            var states = missions.Select(m => new UserMissionStateData { Mission = m.MissionProgress, State = (int)m.MissionState }).ToArray();

            return await _backendClientLite.ModifyUserMissionsState(states);
        }

        public async Task<UserMission[]> GetUserActiveMissions()
        {
            var missions = await _backendClientLite.GetUserMissionsActive();

            // Difficulty travels in MissionState, and SaveUserActiveMissions casts it back, so the
            // value round-trips as the same integer.
            return missions.Select(s => new UserMission { MissionProgress = s.Mission, MissionState = (UserMissionState)s.Difficulty }).ToArray();
        }
        
        public async Task<bool> SaveUserActiveMissions(UserMission[] missions)
        {
            var activeData = missions.Select(m => new UserMissionActiveData { Mission = m.MissionProgress, Difficulty = (int)m.MissionState }).ToArray();

            return await _backendClientLite.ModifyUserMissionsActive(activeData);
        }

        public async Task<UserItem[]> GetUserItems()
        {
            InitBackend();

            var items = await _backendClientLite.GetUserItems();

            // Makes one UserItem per stored key, carrying its current total.
            return items.Select(v => new UserItem{ Key = v.Key, Quantity = v.Value }).ToArray();
        }

        public async Task<String> GetUserConfig()
        {
            InitBackend();

            return await _backendClientLite.GetUserConfig();
        }

        public async Task<bool> SaveUserConfig(string value)
        {
            InitBackend();

            return await _backendClientLite.SaveUserConfig(value);
        }

        public async Task<UserItemsUpdateResponse> UpdateUserItems(int reason, string transcationId, UserItem[] delta)
        {
            InitBackend();

            // ToDictionary throws ArgumentException when delta repeats a key, so each item must
            // appear once. The cached user id is passed as the alias.
            var response = await _backendClientLite.UpdateUserItems(_userId, transcationId, reason, delta.ToDictionary(v => v.Key, v => v.Quantity));

            // A missing response gives the caller null rather than an error code.
            if (response == null)
            {
                return null;
            }

            // OK carries the new totals, not deltas, as UserItems with ErrorCode None; OK without
            // loots gives null.
            if (response.Result == ResponseResultOk)
            {
                if (response.Data?.UserLoots == null)
                {
                    return null;
                }

                return new UserItemsUpdateResponse
                {
                    ErrorCode = UserItemsUpdateErrorCode.None,
                    UserItems = response.Data.UserLoots.Select(l => new UserItem { Key = l.LootKey, Quantity = l.Amount }).ToArray()
                };
            }
            // Error decodes the code from Message. For example, the emulator's NegativeValue
            // rejection becomes ErrorCode NegativeValue with UserItems null.
            if (response.Result == ResponseResultError)
            {
                return new UserItemsUpdateResponse
                {
                    ErrorCode = response.GetErrorCode(),
                    UserItems = null
                };
            }
            // Any other Result string also yields null.
            return null;
        }

        public async Task<DateTime> GetServerTime()
        {
            InitBackend();

            return await _backendClientLite.GetServerTime();
        }

        public async Task<PromoCodeActivationReponse> ActivatePromocode(string code)
        {
            InitBackend();

            return await _backendClientLite.ActivatePromocode(code);
        }

        public async Task<AppEnvVar[]> GetEnvironmentVariables()
        {
            InitBackend();

            return await _backendClientLite.GetAppEnvironments();
        }

        public async Task<SessionAuthInfo[]> GetListFor(AuthServices serviceCode, string serviceUserId)
        {
            InitBackend();

            var serviceName = GetServiceName(serviceCode);
            var list = await _backendClientLite.GetListFor(serviceName, serviceUserId);
            // A null list from the lite client is passed on as null.
            if (list == null)
            {
                return null;
            }

            var newList = new List<SessionAuthInfo>();
            foreach (var item in list)
            {
                var newItem = new SessionAuthInfo
                {
                    GameSessionId = item.GameSessionId,
                    IsCurrent = item.IsCurrent,
                    IsArchived = item.IsArchived,
                    ModifiedOn = item.ModifiedOn
                };

                // Progress stays unset when the row has none; otherwise mission progress, bronze
                // and gold are copied.
                if (item.Progress != null)
                {
                    newItem.Progress = new SessionProgress
                    {
                        Progress = item.Progress.MissionProgress,
                        Bronze = item.Progress.Bronze,
                        Gold = item.Progress.Gold
                    };
                }

                newList.Add(newItem);
            }
            return newList.ToArray();
        }

        public async Task<RegisterNewUserResponse> RegisterNewUser()
        {
            InitBackend();

            // Creates the session without selecting it, so Login with the returned id must follow
            // before any per-user call.
            var newUser = await _backendClientLite.RegisterNewSession();

            return new RegisterNewUserResponse
            {
                SessionId = newUser
            };
        }

        public bool HasSession()
        {
            InitBackend();

            // Answers from the lite client's own session state; the cached _sessionId is not
            // consulted.
            return _backendClientLite.HasSession();
        }
        
        public async Task<LoginResponse> Login(string sessionId)
        {
            InitBackend();
            
            // UseSession must come first so that GetAlias and GetListSyncProviders below read the
            // newly selected user.
            var validSession = await _backendClientLite.UseSession(sessionId);
            if (validSession)
            {
                // Уточняем, что сессия есть в случае успеха
                _sessionId = sessionId;

                _userId = await _backendClientLite.GetAlias();

                _userSyncProviders = await _backendClientLite.GetListSyncProviders();

                Log.Instance.Warning($"user id: {_userId}");
                return LoginResponse.CreateOk();
            }
                
            // A failed login clears all three cached values, including those left by an earlier
            // successful login.
            _sessionId = null;
            _userId = null;
            _userSyncProviders = null;

            return LoginResponse.CreateSessionNotFound();
        }

        /// <summary>
        /// Same numbers as the emulator's GetServiceCode, each a distinct power of two.
        /// </summary>
        public enum SyncProviderType
        {
            Facebook = 1,
            Vkontakte = 2,
            GoogleGS = 4,
            AppleGS = 8
        }
    }
}
