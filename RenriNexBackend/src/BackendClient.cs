/*
 * Exposes backend operations through IBackendClient by handing each call, with the client itself
 * as the base services client, to a static helper, so requests run with that instance's app
 * context and credentials. Two factories build a configured client, one with an anonymous key and
 * device id and one with device credentials. Most helper calls go through DoWithForceLogin, some
 * through RunAsync against module routes, and the results are mapped into the backend's own result
 * types.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Obnorix.Mobile.Backend.Games.Client;
using Obnorix.Mobile.Backend.Games.Domain;
using Obnorix.Mobile.Backend.Games.Domain.PublicData;
using Newtonsoft.Json.Linq;
using RenriNex.Objects.Models.ScriptFunctions;
using RenriNex.Platform.Backend;
using RenriNex.Platform.Backend.Client;
using PromoCodeActivationStatus = Obnorix.Mobile.Backend.Games.Domain.PublicData.PromoCodeActivationStatus;

namespace RenriNex.Backend
{
	/// <summary>
	/// Every instance member forwards to BackendClientHelper, which works on the
	/// MobileObnorixServicesClient base type.
	/// </summary>
	public class BackendClient : MobileObnorixServicesClient, IBackendClient
	{
        public Task<string> AddAppEvent(string userId, string activityId, string value)
        {
            return BackendClientHelper.AddAppEvent(this, userId, activityId, value);
        }

        public Task<IEnumerable<BackendEnvironmentVariable>> QueryEnvironmentVariables()
        {
            return BackendClientHelper.QueryEnvironmentVariables(this);
        }

        public Task<List<BackendLocalProduct>> QueryPurchasedItems()
        {
            return BackendClientHelper.QueryPurchasedItems(this);
        }

        public Task<bool> QueryActivatePromoCode(string code)
        {
            return BackendClientHelper.QueryActivatePromoCode(this, code);
        }

        public Task<string> QueryInstallId()
        {
            return BackendClientHelper.QueryInstallId(this);
        }

        public Task<bool> SubscribeToPush(string token)
        {
            return BackendClientHelper.SubscribeToPush(this, token);
        }

        public Task<bool> UnSubscribeToPush(string token)
        {
            return BackendClientHelper.UnSubscribeToPush(this, token);
        }

        /// <summary>
        /// Sets _apiKeys directly to a logon response whose key is "anonymous" and uses "anonymous"
        /// as the device id, leaving Credentials unset, unlike CreateDefault; protocol defaults to
        /// "http".
        /// </summary>
        public static BackendClient CreateOneUser(string appName, string appKey, int platform, string host, string version, IHMACSignProvider cryptoProvider, string protocol = "http")
        {
            return new BackendClient()
            {
                _apiKeys = new LogonResponse { ApiKey = "anonymous" },
                DeviceId = "anonymous",
                AppContext = new MobileObnorixServicesAppContext(appName, appKey,version, cryptoProvider)
                {
                    Platform = platform,
                    Host = host,
                    Protocol = protocol
                }
            };
        }

        /// <summary>
        /// Supplies empty DeviceCredentials and the caller's device id; appSecretKey fills the same
        /// app context slot that appKey fills in CreateOneUser.
        /// </summary>
        public static BackendClient CreateDefault(string appName, string appSecretKey, string deviceId, int platform, string host, string version, IHMACSignProvider cryptoProvider, string protocol = "http")
        {
            return new BackendClient()
            {
                Credentials = new DeviceCredentials(),
                DeviceId = deviceId,
                AppContext = new MobileObnorixServicesAppContext(appName, appSecretKey, version, cryptoProvider)
                {
                    Platform = platform,
                    Host = host,
                    Protocol = protocol
                }
            };
        }
		
		/// <summary>
		/// Works on a new client rather than this instance, with no app context assigned: it logs
		/// in with token credentials, then calls PersonalProposals_Use through DoWithForceLogin and
		/// discards the result.
		/// </summary>
		public async Task TestBackend()
		{
			BackendClient client = new BackendClient();
			await client.Login(new TokenCredentials(OAuthProviderType.Vkontakte, "iufkwvejvfvfgsdfgsdfgfdgfd"));
			var obj = await client.DoWithForceLogin<object>(async servicesClient =>
			{
				return await servicesClient.PersonalProposals_Use(0, "test123");
			});
		}
    }

    internal static class BackendClientHelper
    {
        public static async Task<string> AddAppEvent(
            MobileObnorixServicesClient client,
            string userId,
            string activityId,
            string value)
        {
            // The three values are posted as a string dictionary to a route built from module path
            // segments, and the lambda unwraps the response's Data before RunAsync returns it.
            var result = await client.RunAsync(async s =>
                (await s.Post<RunVkServerApiResponse>(
                    NavigationRoutes.BuildModuleRefPath("Integration", "Vk", "run", "addAppEvent"),
                    new Dictionary<string, string>
                    {
                        {"user_id", userId},
                        {"activity_id", activityId},
                        {"value", value}
                    })).Data);
            // If Data is null the null-conditional yields null instead of throwing.
            return result?.Content;
        }

        public static async Task<IEnumerable<BackendEnvironmentVariable>> QueryEnvironmentVariables(MobileObnorixServicesClient client)
        {
            // The variable type enum is cast to int, so callers get its numeric value rather than
            // its name.
            var enviroments = await client.DoWithForceLogin(x => x.GetAppEnvironmentVarWrap());
            // Select is lazy: the projection runs when the caller enumerates, and each enumeration
            // builds new BackendEnvironmentVariable objects.
            return enviroments.Select(v => new BackendEnvironmentVariable()
            {
                Name = v.Name,
                Value = v.Value,
                VariableType = (int)v.VarType,
            });
        }

        public static async Task<List<BackendLocalProduct>> QueryPurchasedItems(MobileObnorixServicesClient client)
        {
            var response = await client.DoWithForceLogin(x => x.GetPurchasesAsync());
            // Only ProductKey is copied into Id; ToList materializes the result, so an empty Data
            // gives an empty list.
            return response.Data.Select(p => new BackendLocalProduct()
            {
                Id = p.ProductKey,
            }).ToList();
        }

        public static async Task<bool> QueryActivatePromoCode(MobileObnorixServicesClient client, string code)
        {
            var response = await client.DoWithForceLogin(x => x.ActivatePromoCode(code));
            // Both checks must hold; && short-circuits, so Data is not read when the request
            // failed, and any status other than Succeded gives false.
            return response.IsSucced && response.Data.Status == PromoCodeActivationStatus.Succeded;
        }

        public static async Task<string> QueryInstallId(MobileObnorixServicesClient client)
        {
            // RunAsync is nested inside DoWithForceLogin, so the GET below runs inside the login
            // wrapper.
            return await client.DoWithForceLogin(async c => await c.RunAsync(async s =>
            {
                var path = NavigationRoutes.BuildModuleRefPath("Retrieve", "UserAlias", "my");
                // WithHandleException wraps the GET before its Data is read.
                var response = await s.Get<JObject>(path).WithHandleException();
                // The install id is the "UserAlias" property of the returned JSON object, read as
                // a string.
                return response.Data.GetValue("UserAlias").Value<string>();
            }));
        }

        public static async Task<bool> SubscribeToPush(MobileObnorixServicesClient client, string token)
        {
            // The bool from TrySubscribeToPushNotification is passed back unchanged, as is the
            // unsubscribe result below.
            return await client.DoWithForceLogin(t => t.TrySubscribeToPushNotification(token));
        }

        public static async Task<bool> UnSubscribeToPush(MobileObnorixServicesClient client, string token)
        {
            return await client.DoWithForceLogin(t => t.TryUnsubscribeToPushNotification(token));
        }
    }
}
