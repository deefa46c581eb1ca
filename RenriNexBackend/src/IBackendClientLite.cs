/*
 * Declares the asynchronous contract for a lightweight backend client. It covers sessions, the
 * user alias and links to outside services, a config string, item counts, missions, promo codes,
 * server time and app environment variables. An enum names two client library variants.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using RenriNex.Platform.Backend.Client;

namespace RenriNex.Backend
{
	public enum BackendClientLibraryVersion
	{
		DefaultClient,
	  ModernClient
	}

	public interface IBackendClientLite
	{
		Task<bool> Archive();

		Task<string> GetAlias();

		Task<UserLinkModel[]> GetListFor(string serviceName, string serviceUserId);

		Task<UserSyncProviderModel[]> GetListSyncProviders();

		Task<string> GetUserConfig();

		Task<Dictionary<string, int>> GetUserItems();

    bool HasSession();
		/// <summary>
		/// Takes the base URL, device id and numeric platform code. Unlike most members it is
		/// synchronous and returns nothing.
		/// </summary>
		void Init(string baseUrl, string deviceId, int platform);

		Task<bool> LinkWith(string serviceName, string serviceUserId);

		Task<string> RegisterNewSession();

		Task<bool> SaveUserConfig(string value);

		Task<bool> UnlinkWith(string serviceName, string serviceUserId);

		/// <summary>
		/// The delta is a dictionary from item key to an int amount, sent with the user alias, a
		/// transaction id and a numeric reason.
		/// </summary>
		Task<UserLootUpdateResponse> UpdateUserItems(string userAlias, string transactionId, int reason,
			Dictionary<string, int> delta);

		/// <summary>
		/// Returns a bool for the given session id, in place of the string id that
		/// RegisterNewSession returns.
		/// </summary>
		Task<bool> UseSession(string sessionId);
	  Task<DateTime> GetServerTime();

	  Task<UserMissionStateData[]> GetUserMissionsState();

	  Task<UserMissionActiveData[]> GetUserMissionsActive();

	  Task<bool> ModifyUserMissionsState(UserMissionStateData[] states);

	  Task<bool> ModifyUserMissionsActive(UserMissionActiveData[] missions);

	  Task<PromoCodeActivationReponse> ActivatePromocode(string code);
	  Task<AppEnvVar[]> GetAppEnvironments();
	}
}
