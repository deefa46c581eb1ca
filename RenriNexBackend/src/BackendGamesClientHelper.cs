/*
 * Static helpers that call the backend through a MobileObnorixServicesClient passed in by the
 * caller and convert the answers into RenriNex backend types or plain values. Every method except
 * AddAppEvent wraps its call in DoWithForceLogin. AddAppEvent and QueryInstallId open a session
 * through RunAsync and call a module route themselves, while the other helpers call ready-made
 * client methods. No state is kept between calls.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Obnorix.Mobile.Backend.Games.Client;
using Obnorix.Mobile.Backend.Games.Domain;
using Obnorix.Mobile.Backend.Games.Domain.PublicData;
using RenriNex.Objects.Models.ScriptFunctions;
using Newtonsoft.Json.Linq;
using PromoCodeActivationReponse = Obnorix.Mobile.Backend.Games.Domain.PublicData.PromoCodeActivationReponse;

namespace RenriNex.Backend
{
    internal static class BackendGamesClientHelper
    {
        /// <summary>
        /// Sends the three arguments as named string fields in a Post to the Integration/Vk run
        /// route for addAppEvent, with no login wrapper.
        /// </summary>
        public static async Task<string> AddAppEvent(MobileObnorixServicesClient client, string userId, string activityId,
            string value)
        {
            // Only the Content of the response Data is returned; a null Data gives null instead of
            // throwing.
            var data = await client.RunAsync(async s => (await s.Post<RunVkServerApiResponse>(
                NavigationRoutes.BuildModuleRefPath("Integration", "Vk", "run", "addAppEvent"),
                new Dictionary<string, string>
                {
                    { "user_id", userId },
                    { "activity_id", activityId },
                    { "value", value }
                }
                )).Data);
            return data?.Content;
        }


        public static async Task<IEnumerable<BackendEnvironmentVariable>> QueryEnvironmentVariables(MobileObnorixServicesClient client)
        {
            var environmentVariablesWrap =
                await
                    client.DoWithForceLogin(
                        x => x.GetAppEnvironmentVarWrap());

            // Lazy projection: the mapping runs each time the result is enumerated, not here.
            return environmentVariablesWrap.Select(v => new BackendEnvironmentVariable()
            {
                Name = v.Name,
                Value = v.Value,
                VariableType = (int)v.VarType,
            });
        }


        public static async Task<List<BackendLocalProduct>> QueryPurchasedItems(MobileObnorixServicesClient client)
        {
            var items = await client.DoWithForceLogin(x => x.GetPurchasesAsync());

            // Unlike QueryEnvironmentVariables, the list is built at once with ToList, and each
            // purchase keeps only its ProductKey, which becomes the Id.
            return items.Data.Select(p => new BackendLocalProduct()
            {
                Id = p.ProductKey
            }).ToList();
        }

        public static async Task<bool> QueryActivatePromoCode(MobileObnorixServicesClient client, string code)
        {
            var response = await client.DoWithForceLogin(x => x.ActivatePromoCode(code));
            // The status is checked only after IsSucced, so Data is read only for a successful
            // response.
            return response.IsSucced && response.Data.Status == PromoCodeActivationStatus.Succeded;
        }

        /// <summary>
        /// Fetches the current user's alias and returns it as the install id.
        /// </summary>
        public static async Task<string> QueryInstallId(MobileObnorixServicesClient client)
        {
            // RunAsync is nested inside DoWithForceLogin, so the session is opened within the
            // login wrapper.
            return
                await
                    client.DoWithForceLogin(
                        async c =>

                            await c.RunAsync(async s =>

                            {
                                var url = NavigationRoutes.BuildModuleRefPath("Retrieve", "UserAlias", "my");
                                // Throws if the response has no UserAlias value, because GetValue
                                // returns null before Value is read.
                                var response = await s.Get<JObject>(url).WithHandleException();
                                // WithHandleException is applied to the Get before Data is read.
                                return response.Data.GetValue("UserAlias").Value<string>();
                            }));
        }

        public static async Task<bool> SubscribeToPush(MobileObnorixServicesClient client, string token)
        {
            // The bool from TrySubscribeToPushNotification is returned unchanged.
            return
                await
                    client.DoWithForceLogin(
                        t => t.TrySubscribeToPushNotification(token));
        }

        public static async Task<bool> UnSubscribeToPush(MobileObnorixServicesClient client, string token)
        {
            // The bool from TryUnsubscribeToPushNotification is returned unchanged.
            return
                await
                    client.DoWithForceLogin(
                        t => t.TryUnsubscribeToPushNotification(token));
        }
    }
}
