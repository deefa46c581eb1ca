/*
 * Emulates the backend client locally with one BackendLocalUser per session, stored in
 * BackendLocalDataBase.Instance.Users under a GUID session id. RegisterNewSession creates a
 * record, UseSession makes it current through _userId, and the per-user methods then index Users
 * with that id, so a successful UseSession must come first. Archive, link, unlink, register,
 * successful item updates and config saves each end with BackendLocalDataBase.Save. Mission, promo
 * code, environment and raw request calls throw NotSupportedException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Obnorix.Mobile.Backend.Games.Client;
using Obnorix.Mobile.Backend.Games.Domain;
using RenriNex.Backend;
using RenriNex.Platform.Backend.Client;
using RenriNex.Utilities;
using Newtonsoft.Json;

namespace RenriNex.Backend
{
    public class BackendLocalUser
    {
        /// <summary>
        /// Transaction ids already applied by UpdateUserItems; key and value are the same id, and
        /// only ContainsKey is consulted.
        /// </summary>
        public Dictionary<String, String> Transcations = new Dictionary<string, string>();
        /// <summary>
        /// Service code from GetServiceCode mapped to the external user id, so a session holds at
        /// most one id per service.
        /// </summary>
        public Dictionary<int, String> SyncIds = new Dictionary<int, string>();
        /// <summary>
        /// Item key to quantity, null until assigned. GetListFor reads gold and bronze from it, so
        /// records should come from RegisterNewSession, which seeds both at 0.
        /// </summary>
        public Dictionary<String, int> UserItems;
        public String Config;
        /// <summary>
        /// Timestamp kept as text: local time at registration, UTC once UseSession has run.
        /// </summary>
        public String ModifiedOn;
        public bool IsArchived;

        public void Validate()
        {
            ValidateProgress();
        }

        public void ValidateProgress()
        {
        }
    }

    public class BackendClientEmulator : IBackendClientLite
    {
        /// <summary>
        /// Null until UseSession succeeds. Per-user methods index Users with it, and a null key
        /// makes the dictionary throw ArgumentNullException.
        /// </summary>
        private String _userId;
        

        public void Init(string baseUrl, string deviceId, int platform)
        {
            // Only loads the database; BackendGamesClient runs Init before most of its calls.
            BackendLocalDataBase.Load();
        }

        public async Task<bool> Archive()
        {
            BackendLocalDataBase.Instance.Users[_userId].IsArchived = true;
            BackendLocalDataBase.Save();

            return true;
        }

        public async Task<bool> UnlinkWith(string serviceName, string serviceUserId)
        {
            // Finds every session, the current one included, with a link whose stored id equals
            // serviceUserId.
            var list = await GetListFor(serviceName, serviceUserId);

            // Удаляем все привязки даже в текущем
            foreach (var item in list)
            {
                // Removes the key that GetListFor put in SyncType, which is the requested
                // service's code; Dictionary.Remove on an absent key returns false without
                // throwing.
                BackendLocalDataBase.Instance.Users[item.GameSessionId].SyncIds.Remove(item.SyncType);
            }
            
            BackendLocalDataBase.Save();

            return true;
        }

        public async Task<bool> LinkWith(string serviceName, String serviceUserId)
        {
            await UnlinkWith(serviceName, serviceUserId);

            var serviceCode = GetServiceCode(serviceName);
            // Adds or overwrites, so relinking a service replaces the previous external id for
            // this session.
            if (!BackendLocalDataBase.Instance.Users[_userId].SyncIds.ContainsKey(serviceCode))
            {
                BackendLocalDataBase.Instance.Users[_userId].SyncIds.Add(serviceCode, serviceUserId);
            }
            else
            {
                BackendLocalDataBase.Instance.Users[_userId].SyncIds[serviceCode] = serviceUserId;
            }

            BackendLocalDataBase.Save();

            return true;
        }

        /// <summary>
        /// Codes match SyncProviderType in BackendGamesClient, each a distinct power of two; any
        /// other name, null included, gives 0.
        /// </summary>
        private int GetServiceCode(string serviceName)
        {
            switch (serviceName)
            {
                case "Facebook": return 1;
                case "Vkontakte": return 2;
                case "GoogleGS": return 4;
                case "AppleGS": return 8;

            }
            return 0;
        }

        public async Task<UserLinkModel[]> GetListFor(string serviceName, string serviceUserId)
        {
            await Task.Delay(100);

            var serviceCode = GetServiceCode(serviceName);

            var list = new List<UserLinkModel>();

            // A session is listed once per SyncIds value equal to serviceUserId, whatever that
            // entry's key; SyncType always holds the requested service's code.
            foreach (var user in BackendLocalDataBase.Instance.Users)
            {
                foreach (var pair in user.Value.SyncIds)
                {
                    if (pair.Value == serviceUserId)
                    {
                        // The gold and bronze indexers throw KeyNotFoundException if a record
                        // lacks either key.
                        list.Add(new UserLinkModel
                        {
                            GameSessionId = user.Key,
                            IsCurrent = user.Key == _userId,
                            ModifiedOn = user.Value.ModifiedOn,
                            Progress = new UserLinkProgressModel
                            {
                                Bronze = user.Value.UserItems["bronze"],
                                Gold = user.Value.UserItems["gold"],
                            },
                            SyncType = serviceCode,
                            IsArchived = user.Value.IsArchived
                        });
                    }
                }
            }

            return list.ToArray();
        }

        public async Task<string> RegisterNewSession()
        {
            // The GUID is both the session id and the Users key. The new session is not made
            // current, so callers follow with UseSession.
            var sessionId = Guid.NewGuid().ToString();

            BackendLocalDataBase.Instance.Users.Add(sessionId, new BackendLocalUser
            {
                UserItems = new Dictionary<string, int> { { "gold", 0 }, { "bronze", 0 } },
                ModifiedOn = DateTime.Now.ToString()
            });

            BackendLocalDataBase.Save();

            return sessionId;
        }

        public bool HasSession()
        {
            return _userId != null;
        }

        /// <summary>
        /// An unknown id returns false and leaves the current user as it was.
        /// The ModifiedOn change is not saved here and persists only with a later Save.
        /// </summary>
        public async Task<bool> UseSession(string sessionId)
        {
            if (!BackendLocalDataBase.Instance.Users.ContainsKey(sessionId))
            {
                return false;
            }

            _userId = sessionId;

            BackendLocalDataBase.Instance.Users[_userId].ModifiedOn = DateTime.UtcNow.ToString();

            return true;
        }

        public async Task<string> GetAlias()
        {
            // The alias is the session id itself.
            return _userId;
        }

        public async Task<UserSyncProviderModel[]> GetListSyncProviders()
        {
            // Every entry carries the session's ModifiedOn rather than a per-link time.
            return BackendLocalDataBase.Instance.Users[_userId].SyncIds.Select(v => new UserSyncProviderModel
            {
                ModifiedOn = BackendLocalDataBase.Instance.Users[_userId].ModifiedOn,
                SyncType = v.Key,
                UserServiceIdentifier = v.Value
            }).ToArray();
        }

        public async Task<UserLootUpdateResponse> UpdateUserItems(
            string userAlias, 
            string transactionId, 
            int reason, 
            Dictionary<string, int> delta
        )
        {
            // This is the stored dictionary itself, so the changes below write straight into the
            // user's record.
            var items = BackendLocalDataBase.Instance.Users[_userId].UserItems;

            // Анализ на Transaction
            if (BackendLocalDataBase.Instance.Users[_userId].Transcations.ContainsKey(transactionId))
            {
                // A repeated transaction id is rejected before any item changes, so replaying an
                // applied update changes nothing.
                return new UserLootUpdateResponse
                {
                    Result = "Error",
                    Message = JsonConvert.SerializeObject(new UserLootErrorMessage
                    {
                        ErrorCode = "UsageProceededPreviously"
                    })
                };
            }
            // Первый анализ дельта-изменения
            var list = new List<UserLoot>();
            // The whole delta is rejected if any total would drop below zero; for example, gold 5
            // with delta -6 gives -1 and NegativeValue. Missing keys get 0 here, and they stay
            // even when the update is rejected.
            foreach (var pair in delta)
            {
                if (!items.ContainsKey(pair.Key))
                {
                    items.Add(pair.Key, 0);
                }

                if (pair.Value + items[pair.Key] < 0)
                {
                    return new UserLootUpdateResponse
                    {
                        Result = "Error",
                        Message = JsonConvert.SerializeObject(new UserLootErrorMessage
                        {
                            ErrorCode = "NegativeValue"
                        })
                    };
                }
            }
            
            // Второй проход, сохранение
            foreach (var pair in delta)
            {
                // With gold 5, bronze 0 and delta gold -3, bronze 2, this stores gold 2, bronze 2.
                // UserLoots then reports these new totals, not the deltas.
                var addQty = pair.Value + items[pair.Key];
                {
                    items[pair.Key] = addQty;
                }
                list.Add(new UserLoot { LootKey = pair.Key, Amount = addQty });
            }

            // The id is recorded only after success, so a rejected transaction can be retried with
            // the same id.
            BackendLocalDataBase.Instance.Users[_userId].Transcations.Add(transactionId, transactionId);
            BackendLocalDataBase.Save();

            // Результат
            return new UserLootUpdateResponse
            {
                Result = "OK",
                Data = new UserLootUpdateResponseData
                {
                    UserLoots = list.ToArray()
                }
            };
        }

        public async Task<String> GetUserConfig()
        {
            return BackendLocalDataBase.Instance.Users[_userId].Config;
        }

        public async Task<bool> SaveUserConfig(string value)
        {
            BackendLocalDataBase.Instance.Users[_userId].Config = value;
            BackendLocalDataBase.Save();

            return true;
        }

        public async Task<Dictionary<String, int>> GetUserItems()
        {
            // Returns a copy, so changes made by callers don't reach the stored items.
            return BackendLocalDataBase.Instance.Users[_userId].UserItems.ToDictionary(v => v.Key, v => v.Value);
        }

        public async Task<DateTime> GetServerTime()
        {
            // Returns local machine time after a 100 ms wait.
            await Task.Delay(100);

            return DateTime.Now;
        }

        /// <summary>
        /// These calls have no local counterpart, so BackendGamesClient methods that reach them get
        /// NotSupportedException.
        /// </summary>
        public Task<string> InvokeWithSession(HttpMethod method, string url, RequestParameters requestParameters)
        {
            throw new NotSupportedException();
        }

        public Task<UserMissionStateData[]> GetUserMissionsState()
        {
            throw new NotSupportedException();
        }

        public Task<UserMissionActiveData[]> GetUserMissionsActive()
        {
            throw new NotSupportedException();
        }

        public Task<bool> ModifyUserMissionsState(UserMissionStateData[] states)
        {
            throw new NotSupportedException();
        }

        public Task<bool> ModifyUserMissionsActive(UserMissionActiveData[] missions)
        {
            throw new NotSupportedException();
        }

        Task<PromoCodeActivationReponse> IBackendClientLite.ActivatePromocode(string code)
        {
            throw new NotSupportedException();
        }

        public Task<AppEnvVar[]> GetAppEnvironments()
        {
            throw new NotSupportedException();
        }

        
    }
}
