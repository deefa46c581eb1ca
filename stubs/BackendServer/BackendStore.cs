// Stand-in for the game's backend server: what it stores, in memory.
using System;
using System.Collections.Generic;
using Obnorix.Mobile.Backend.Games.Domain;
using Obnorix.Mobile.Backend.Games.Domain.PublicData;
using Newtonsoft.Json.Linq;

namespace BackendServer
{
    public class Account
    {
        public string Login { get; set; }
        public string PasswordHash { get; set; }
        public string Email { get; set; }
        public bool IsAnonymous { get; set; }
        public bool EmailIsVerified { get; set; }
        public string Alias { get; set; }
        public List<StoredPurchase> Purchases { get; } = new List<StoredPurchase>();
        public HashSet<string> PushTokens { get; } = new HashSet<string>();
    }

    public class StoredPurchase
    {
        public string PurchaseKey { get; set; }
        public string ProductKey { get; set; }
        public string ProductName { get; set; }
        public string ProductGroupKey { get; set; }
        public PurchaseState State { get; set; }
        public Platform Platform { get; set; }
        public AcquireSource Source { get; set; }
        public string PlatformPurchaseKey { get; set; }

        public PurchaseWrap ToWrap()
        {
            return new PurchaseWrap
            {
                PurchaseKey = PurchaseKey,
                ProductKey = ProductKey,
                ProductName = ProductName,
                ProductGroupKey = ProductGroupKey,
                State = State,
                Platform = Platform
            };
        }
    }

    public class SessionToken
    {
        public string Login { get; set; }
        public string DeviceId { get; set; }
        public string AccessToken { get; set; }
        public string RefreshToken { get; set; }
        public DateTime ExpiresOn { get; set; }
    }

    public class PromoCode
    {
        public string Code { get; set; }
        public string[] Products { get; set; } = new string[0];
        public int MaxUses { get; set; } = 1;
        public DateTime? ExpiresOn { get; set; }
        public HashSet<string> UsedBy { get; } = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
    }

    public class EnvironmentVariable
    {
        public string Name { get; set; }
        public string Value { get; set; }
        public AppEnvironmentVarType VarType { get; set; } = AppEnvironmentVarType.String;
    }

    public class VkAppEvent
    {
        public string Login { get; set; }
        public string UserId { get; set; }
        public string ActivityId { get; set; }
        public string Value { get; set; }
    }

    /// <summary>
    /// A game session of the v3 lite API: what one player has, whatever device opens it.
    /// </summary>
    public class GameSession
    {
        public string SessionId { get; set; }
        public string Alias { get; set; }
        public string DeviceId { get; set; }
        public int Platform { get; set; }
        public string Config { get; set; }
        public string ModifiedOn { get; set; }
        public bool IsArchived { get; set; }
        public Dictionary<string, int> Items { get; } = new Dictionary<string, int> { { "gold", 0 }, { "bronze", 0 } };

        /// <summary>Service code (1 Facebook, 2 Vkontakte, 4 GoogleGS, 8 AppleGS) to the user id there.</summary>
        public Dictionary<int, string> Links { get; } = new Dictionary<int, string>();

        public HashSet<string> Transactions { get; } = new HashSet<string>();

        /// <summary>Mission to its state.</summary>
        public Dictionary<int, int> MissionStates { get; } = new Dictionary<int, int>();

        /// <summary>Active mission to its difficulty.</summary>
        public Dictionary<int, int> ActiveMissions { get; } = new Dictionary<int, int>();
    }

    /// <summary>
    /// Accounts and sessions, the v3 game sessions, products and purchases, promo codes, environment variables, stored
    /// entities (cross-promo areas and the like), cross-promo counters, VK events. Nothing is built
    /// in: whatever is not created through the clients comes in through the /standin/ routes.
    /// All access goes through <see cref="Sync"/>.
    /// </summary>
    public class BackendStore
    {
        public BackendStore(BackendServerOptions options)
        {
            Options = options;
        }

        public object Sync { get; } = new object();

        public BackendServerOptions Options { get; }

        public Dictionary<string, Account> Accounts { get; } = new Dictionary<string, Account>(StringComparer.OrdinalIgnoreCase);

        public Dictionary<string, SessionToken> Tokens { get; } = new Dictionary<string, SessionToken>();

        public Dictionary<string, SessionToken> RefreshTokens { get; } = new Dictionary<string, SessionToken>();

        public List<ProductWrap> Products { get; } = new List<ProductWrap>();

        public Dictionary<string, PromoCode> PromoCodes { get; } = new Dictionary<string, PromoCode>(StringComparer.OrdinalIgnoreCase);

        public List<EnvironmentVariable> EnvironmentVariables { get; } = new List<EnvironmentVariable>();

        /// <summary>Entity name to id to the stored object.</summary>
        public Dictionary<string, Dictionary<string, JObject>> Entities { get; } = new Dictionary<string, Dictionary<string, JObject>>(StringComparer.OrdinalIgnoreCase);

        /// <summary>The stored objects of one entity by id; an entity not seen before starts empty.</summary>
        public Dictionary<string, JObject> EntitySet(string entity)
        {
            Dictionary<string, JObject> set;
            if (!Entities.TryGetValue(entity, out set))
            {
                set = new Dictionary<string, JObject>(StringComparer.OrdinalIgnoreCase);
                Entities[entity] = set;
            }

            return set;
        }

        public Dictionary<string, int> CrossPromoCounters { get; } = new Dictionary<string, int>();

        public List<VkAppEvent> VkEvents { get; } = new List<VkAppEvent>();

        public Dictionary<string, GameSession> GameSessions { get; } = new Dictionary<string, GameSession>();

        /// <summary>Bearer tokens of the v3 lite API; Login holds the game session id.</summary>
        public Dictionary<string, SessionToken> GameTokens { get; } = new Dictionary<string, SessionToken>();

        public Dictionary<string, SessionToken> GameRefreshTokens { get; } = new Dictionary<string, SessionToken>();

        public SessionToken IssueToken(string login, string deviceId)
        {
            var token = new SessionToken
            {
                Login = login,
                DeviceId = deviceId,
                AccessToken = Guid.NewGuid().ToString("N"),
                RefreshToken = Guid.NewGuid().ToString("N"),
                ExpiresOn = DateTime.UtcNow.AddMinutes(Options.TokenLifetimeMinutes)
            };
            Tokens[token.AccessToken] = token;
            RefreshTokens[token.RefreshToken] = token;
            return token;
        }

        public SessionToken IssueGameToken(string sessionId, string deviceId)
        {
            var token = new SessionToken
            {
                Login = sessionId,
                DeviceId = deviceId,
                AccessToken = Guid.NewGuid().ToString("N"),
                RefreshToken = Guid.NewGuid().ToString("N"),
                ExpiresOn = DateTime.UtcNow.AddMinutes(Options.TokenLifetimeMinutes)
            };
            GameTokens[token.AccessToken] = token;
            GameRefreshTokens[token.RefreshToken] = token;
            return token;
        }

        public void DropToken(SessionToken token)
        {
            Tokens.Remove(token.AccessToken);
            RefreshTokens.Remove(token.RefreshToken);
        }
    }
}
