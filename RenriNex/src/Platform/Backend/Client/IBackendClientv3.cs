/*
 * Extended backend client built on IBackendClient. It adds user identity and session handling,
 * linking to external auth services, mission state, user items and config, server time, promo code
 * activation with a detailed response, and typed environment variables.
 */
using System;
using System.Threading.Tasks;
using RenriNex.Auth;
using RenriNex.Platform.Backend.CrossPromo;

namespace RenriNex.Platform.Backend.Client
{
    public interface IBackendClientv3 : IBackendClient
    {
        string GetUserId();
        string GetSessionId();
        UserSyncProvider[] GetUserSyncProviders();
        Task<RegisterNewUserResponse> RegisterNewUser();
        /// <summary>
        /// Synchronous check that callers can make before awaiting Login with a stored session id.
        /// </summary>
        bool HasSession();
        Task<LoginResponse> Login(string sessionId);
        /// <summary>
        /// These three take an auth service code and the user id on that service.
        /// </summary>
        Task<SessionAuthInfo[]> GetListFor(AuthServices serviceCode, string serviceUserId);
        Task<bool> LinkWith(AuthServices serviceCode, string serviceUserId);
        Task<bool> UnlinkWith(AuthServices serviceCode, string serviceUserId);
        Task<bool> Archive();
        Task<UserMission[]> GetUserMissionsState();
        Task<bool> UpdateUserMissionsState(UserMission[] missions);
        Task<UserMission[]> GetUserActiveMissions();
        Task<bool> SaveUserActiveMissions(UserMission[] missions);
        Task<UserItem[]> GetUserItems();
        Task<string> GetUserConfig();
        Task<bool> SaveUserConfig(string value);
        /// <summary>
        /// Applies item changes as a delta, tagged with an integer reason and a transaction id.
        /// </summary>
        Task<UserItemsUpdateResponse> UpdateUserItems(int Reason, string transcationId, UserItem[] delta);
        Task<DateTime> GetServerTime();
        Task<PromoCodeActivationReponse> ActivatePromocode(string code);
        Task<AppEnvVar[]> GetEnvironmentVariables();
    }
}
