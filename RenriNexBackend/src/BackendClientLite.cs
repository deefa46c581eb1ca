/*
 * Talks to the games service's lite endpoints through one HttpClient shared by every instance.
 * Init stores the base url, device id and platform; RegisterNewSession gets a new session id, and
 * UseSession opens that id into a ClientSessionModel whose tokens every user call needs. User
 * calls go through InvokeWithSession, which refreshes the token when it has run out or when the
 * service answers 401. They then go through Invoke, which builds the url and request and turns any
 * non-success status into an HttpRequestException. Replies are read with Json.NET, either as whole
 * models or through GetResult for a "result" field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using Obnorix.Mobile.Backend.Games.Client;
using RenriNex.Platform.Backend.Client;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Http = System.Net.Http;

namespace RenriNex.Backend
{
    /// <summary>
    /// The v3 "lite" games service over HTTP, under {baseUrl}/lite/. A device registers a game
    /// session, opens it for a bearer token (refreshed when it runs out) and then works on that
    /// session's alias, service links, config, items and missions. Answers are plain JSON; single
    /// values come as {"result": ...}.
    /// </summary>
    public class BackendClientLite : IBackendClientLite
    {
        private const string LitePath = "/lite/";
        /// <summary>
        /// IsOk and ModifyMissions count only this exact, case-sensitive result text as success;
        /// any other text makes them return false.
        /// </summary>
        private const string ResponseResultOk = "OK";

        /// <summary>
        /// Being static, one HttpClient serves every instance and every call, so each request
        /// carries its own authorization header instead of setting defaults on the client.
        /// </summary>
        private static readonly Http.HttpClient HttpClient = new Http.HttpClient();

        private string _baseUrl;
        private string _deviceId;
        private int _platform;
        /// <summary>
        /// The id is kept so that RefreshSession can reopen the session; it is set and cleared
        /// together with _session, and HasSession tests only this field.
        /// </summary>
        private string _sessionId;
        /// <summary>
        /// Holds the open session's access and refresh tokens and its expiry; it is null until
        /// UseSession succeeds, and InvokeWithSession throws while it is null.
        /// </summary>
        private ClientSessionModel _session;

        /// <summary>
        /// Only sets where to go and who asks; an open session stays open, because the games
        /// client calls this before every call.
        /// </summary>
        public void Init(string baseUrl, string deviceId, int platform)
        {
            // Trimming trailing slashes keeps the join with LitePath to a single slash whether or
            // not the caller ends the url with one.
            _baseUrl = baseUrl.TrimEnd('/');
            _deviceId = deviceId;
            _platform = platform;
        }

        public bool HasSession()
        {
            return _sessionId != null;
        }

        public async Task<string> RegisterNewSession()
        {
            // No session exists yet, so no token is sent; the device id and platform go as a
            // url-encoded POST body.
            var json = await Invoke(HttpMethod.POST, "sessions/", RequestParameters.CreateUrlEncoded(DeviceParameters()), null);

            // Only the new id is returned; the caller must still pass it to UseSession before any
            // user call.
            return JsonConvert.DeserializeObject<SessionIdResponse>(json).GameSessionId;
        }

        /// <summary>
        /// False when the service knows no such session; the previous session is dropped then.
        /// </summary>
        public async Task<bool> UseSession(string sessionId)
        {
            // Both fields are cleared before the call, so if OpenSession throws for a status other
            // than 404, the client is also left without a session.
            _sessionId = null;
            _session = null;

            var session = await OpenSession(sessionId);
            if (session == null)
            {
                return false;
            }

            _sessionId = sessionId;
            _session = session;
            return true;
        }

        public async Task<string> GetAlias()
        {
            // The alias comes back as the "result" field of the answer.
            return GetResult<string>(await InvokeWithSession(HttpMethod.GET, "user/alias/", null));
        }

        public async Task<UserLinkModel[]> GetListFor(string serviceName, string serviceUserId)
        {
            // This is a GET, so Invoke puts the service name and user id in the query string.
            var json = await InvokeWithSession(HttpMethod.GET, "user/links/", LinkParameters(serviceName, serviceUserId));

            return JsonConvert.DeserializeObject<UserLinkModel[]>(json);
        }

        public async Task<bool> LinkWith(string serviceName, string serviceUserId)
        {
            return IsOk(await InvokeWithSession(HttpMethod.POST, "user/links/", LinkParameters(serviceName, serviceUserId)));
        }

        public async Task<bool> UnlinkWith(string serviceName, string serviceUserId)
        {
            return IsOk(await InvokeWithSession(HttpMethod.DELETE, "user/links/", LinkParameters(serviceName, serviceUserId)));
        }

        public async Task<UserSyncProviderModel[]> GetListSyncProviders()
        {
            return JsonConvert.DeserializeObject<UserSyncProviderModel[]>(await InvokeWithSession(HttpMethod.GET, "user/providers/", null));
        }

        public async Task<bool> Archive()
        {
            // An empty parameter set still makes Invoke give the POST a body with the parameters'
            // content type; Invoke adds no body when the parameters are null.
            return IsOk(await InvokeWithSession(HttpMethod.POST, "user/archive/",
                RequestParameters.CreateUrlEncoded(new Dictionary<string, string>())));
        }

        public async Task<string> GetUserConfig()
        {
            return JsonConvert.DeserializeObject<ConfigResponseModel>(await InvokeWithSession(HttpMethod.GET, "user/config/", null)).Result;
        }

        public async Task<bool> SaveUserConfig(string value)
        {
            return IsOk(await InvokeWithSession(HttpMethod.PUT, "user/config/",
                RequestParameters.CreateUrlEncoded(new Dictionary<string, string> { { "value", value } })));
        }

        public async Task<Dictionary<string, int>> GetUserItems()
        {
            var response = JsonConvert.DeserializeObject<UserLootUpdateResponse>(await InvokeWithSession(HttpMethod.GET, "user/items/", null));

            // Turns the loot list into a map from key to amount; two entries with the same LootKey
            // would make ToDictionary throw.
            return response.Data.UserLoots.ToDictionary(l => l.LootKey, l => l.Amount);
        }

        /// <summary>
        /// A rejected update comes back as result "Error" with the error code in message.
        /// </summary>
        public async Task<UserLootUpdateResponse> UpdateUserItems(string userAlias, string transactionId, int reason,
            Dictionary<string, int> delta)
        {
            // The anonymous object's property names become the JSON field names, so the body has
            // userAlias, transactionId, reason and delta fields.
            var body = JsonConvert.SerializeObject(new { userAlias, transactionId, reason, delta });
            var json = await InvokeWithSession(HttpMethod.POST, "user/items/", RequestParameters.CreateJson(body, string.Empty));

            return JsonConvert.DeserializeObject<UserLootUpdateResponse>(json);
        }

        /// <summary>
        /// The service's clock in UTC; no session is needed.
        /// </summary>
        public async Task<DateTime> GetServerTime()
        {
            // The long result is taken as DateTime ticks, that is, 100-nanosecond units counted
            // from the start of year 1.
            return new DateTime(GetResult<long>(await Invoke(HttpMethod.GET, "time/", null, null)), DateTimeKind.Utc);
        }

        public async Task<UserMissionStateData[]> GetUserMissionsState()
        {
            return JsonConvert.DeserializeObject<UserMissionStateData[]>(await InvokeWithSession(HttpMethod.GET, "user/missions/state/", null));
        }

        public async Task<UserMissionActiveData[]> GetUserMissionsActive()
        {
            return JsonConvert.DeserializeObject<UserMissionActiveData[]>(await InvokeWithSession(HttpMethod.GET, "user/missions/active/", null));
        }

        public async Task<bool> ModifyUserMissionsState(UserMissionStateData[] states)
        {
            return await ModifyMissions("user/missions/state/", states);
        }

        public async Task<bool> ModifyUserMissionsActive(UserMissionActiveData[] missions)
        {
            return await ModifyMissions("user/missions/active/", missions);
        }

        public async Task<PromoCodeActivationReponse> ActivatePromocode(string code)
        {
            var json = await InvokeWithSession(HttpMethod.POST, "user/promocode/",
                RequestParameters.CreateUrlEncoded(new Dictionary<string, string> { { "code", code } }));

            return JsonConvert.DeserializeObject<PromoCodeActivationReponse>(json);
        }

        /// <summary>
        /// The application's environment variables; no session is needed.
        /// </summary>
        public async Task<AppEnvVar[]> GetAppEnvironments()
        {
            return JsonConvert.DeserializeObject<AppEnvVar[]>(await Invoke(HttpMethod.GET, "environment/", null, null));
        }

        /// <summary>
        /// Calls under the open session's token. A token that ran out is refreshed first; a 401
        /// refreshes it and tries once more.
        /// </summary>
        public async Task<string> InvokeWithSession(HttpMethod method, string url, RequestParameters requestParameters)
        {
            if (_session == null)
            {
                throw new InvalidOperationException("No game session: UseSession first");
            }

            // Checking expiry first spares a request that would only be refused with 401.
            if (_session.IsExpired)
            {
                await RefreshSession();
            }

            try
            {
                return await Invoke(method, url, requestParameters, _session.AccessToken);
            }
            catch (Http.HttpRequestException e) when (e.StatusCode == HttpStatusCode.Unauthorized)
            {
                // There is only one retry: a second 401 on the retried call propagates as
                // HttpRequestException, and statuses other than 401 never reach this handler.
                await RefreshSession();
                return await Invoke(method, url, requestParameters, _session.AccessToken);
            }
        }

        private async Task<bool> ModifyMissions(string url, object missions)
        {
            // Both mission setters send their whole array as a JSON body in a PUT; success means
            // the answer's Result is exactly "OK".
            var json = await InvokeWithSession(HttpMethod.PUT, url, RequestParameters.CreateJson(JsonConvert.SerializeObject(missions), string.Empty));

            return JsonConvert.DeserializeObject<UserMissionStateUpdateResponse>(json).Result == ResponseResultOk;
        }

        /// <summary>
        /// Null when the service knows no such session.
        /// </summary>
        private async Task<ClientSessionModel> OpenSession(string sessionId)
        {
            var body = JsonConvert.SerializeObject(new ClientSessionIdModel { GameSessionId = sessionId });
            try
            {
                // The session is opened without a bearer token; the session id goes in the JSON
                // body and the device parameters as the second CreateJson argument, the one
                // UpdateUserItems leaves empty.
                var json = await Invoke(HttpMethod.POST, "sessions/use/",
                    RequestParameters.CreateJson(body, RequestParameters.CreteParametersUrlEncoded(DeviceParameters())), null);
                return JsonConvert.DeserializeObject<ClientSessionModel>(json);
            }
            catch (Http.HttpRequestException e) when (e.StatusCode == HttpStatusCode.NotFound)
            {
                // Only 404 means an unknown session; every other failure status propagates to the
                // caller.
                return null;
            }
        }

        /// <summary>
        /// Trades the refresh token for a new pair; when the service refuses it, opens the session
        /// again. Throws when the session itself is gone.
        /// </summary>
        private async Task RefreshSession()
        {
            ClientSessionModel session = null;
            // Without a refresh token, the refresh call is skipped and the session is reopened
            // straight away.
            if (!string.IsNullOrEmpty(_session.RefreshToken))
            {
                // A 401 from the refresh leaves session null, so the code falls through to
                // reopening; any other failure propagates and leaves _session as it was.
                try
                {
                    var json = await Invoke(HttpMethod.POST, "sessions/refresh/", RequestParameters.CreateUrlEncoded(
                        new Dictionary<string, string> { { "refresh_token", _session.RefreshToken } }), null);
                    session = JsonConvert.DeserializeObject<ClientSessionModel>(json);
                }
                catch (Http.HttpRequestException e) when (e.StatusCode == HttpStatusCode.Unauthorized)
                {
                }
            }

            // Reopening uses the stored id, and it too throws for failures other than 404.
            session = session ?? await OpenSession(_sessionId);
            if (session == null)
            {
                // Both fields are cleared before throwing, so HasSession is false afterwards and
                // user calls throw until UseSession succeeds again.
                _sessionId = null;
                _session = null;
                throw new InvalidOperationException("The game session is gone");
            }

            // Only the tokens are replaced; _sessionId keeps the same id.
            _session = session;
        }

        /// <summary>
        /// Parameters of a GET or DELETE go in the query string, of a POST or PUT in the body (a
        /// JSON body may carry its own query string). Throws HttpRequestException, with the
        /// status, for any answer but success.
        /// </summary>
        private async Task<string> Invoke(HttpMethod method, string url, RequestParameters requestParameters, string accessToken)
        {
            var fullUrl = _baseUrl + LitePath + url;
            var hasBody = method == HttpMethod.POST || method == HttpMethod.PUT;
            // POST and PUT take the query from the parameters' UrlParameters, while GET and DELETE
            // take it from GetUrlParamters(); null parameters add no query.
            var query = requestParameters == null ? null : hasBody ? requestParameters.UrlParameters : requestParameters.GetUrlParamters();
            if (!string.IsNullOrEmpty(query))
            {
                fullUrl += "?" + query;
            }

            // The enum member's name becomes the HTTP verb, e.g. PUT gives "PUT".
            using (var request = new Http.HttpRequestMessage(new Http.HttpMethod(method.ToString()), fullUrl))
            {
                if (accessToken != null)
                {
                    // Calls made with a null token, such as registering, opening, refreshing,
                    // server time and environment, send no Authorization header.
                    request.Headers.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", accessToken);
                }

                if (hasBody && requestParameters != null)
                {
                    // A null Parameters is sent as an empty body, still carrying the parameters'
                    // content type.
                    request.Content = new Http.StringContent(requestParameters.Parameters ?? string.Empty);
                    request.Content.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue(requestParameters.ContentType);
                }

                using (var response = await HttpClient.SendAsync(request))
                {
                    // Any non-success status throws HttpRequestException carrying StatusCode,
                    // which the 401 and 404 filters in this class test.
                    response.EnsureSuccessStatusCode();
                    return await response.Content.ReadAsStringAsync();
                }
            }
        }

        private Dictionary<string, string> DeviceParameters()
        {
            // Both values go as strings; the platform number is written with int's ToString.
            return new Dictionary<string, string>
            {
                { "deviceId", _deviceId },
                { "platform", _platform.ToString() }
            };
        }

        private static RequestParameters LinkParameters(string serviceName, string serviceUserId)
        {
            // GetListFor, LinkWith and UnlinkWith share these parameters: the GET and DELETE send
            // the pair in the query string, the POST as a url-encoded body.
            return RequestParameters.CreateUrlEncoded(new Dictionary<string, string>
            {
                { "serviceName", serviceName },
                { "serviceUserId", serviceUserId }
            });
        }

        private static T GetResult<T>(string json)
        {
            // Only the top-level "result" field is read; the answer must be a JSON object, or
            // JObject.Parse throws.
            return JObject.Parse(json).Value<T>("result");
        }

        private static bool IsOk(string json)
        {
            return GetResult<string>(json) == ResponseResultOk;
        }
    }
}
