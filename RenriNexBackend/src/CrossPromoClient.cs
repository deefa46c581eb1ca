/*
 * Calls the backend's cross-promotion endpoints through the inherited services client as an
 * anonymous caller. Create is the only way to build an instance: it maps the running platform to
 * the service's platform code and fills in the anonymous key, the device id and an app context
 * whose host and protocol come from settings. GetConfig does not use the session and reads a
 * static JSON file through the loader it is given. GetArea and GetVariables catch every exception
 * and return null, so callers must check for null as well as for IsSucced.
 */
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using Obnorix.Mobile.Backend.Games.Client;
using Obnorix.Mobile.Backend.Games.Domain.PublicData;
using Obnorix.Mobile.Backend.Games.Domain;
using RenriNex.Objects;
using RenriNex.Platform.Backend.CrossPromo;
using RenriNex.Platform.Backend;
using RenriNex.Utilities;
using Newtonsoft.Json;

namespace RenriNex.Backend
{
    public class CrossPromoClient : MobileObnorixServicesClient, ICrossPromoClient
    {
        private CrossPromoClient()
        {
        }

        /// <summary>
        /// OSX, Windows and Linux desktop and WebGL all map to Web, and WinRT maps to WP8. Any
        /// other value throws ArgumentOutOfRangeException, which then surfaces from Create.
        /// </summary>
        static Obnorix.Mobile.Backend.Games.Domain.PublicData.Platform ConvertPlatform(Utilities.Platform platform)
        {
            switch (platform)
            {
                case Utilities.Platform.Android:
                    return Obnorix.Mobile.Backend.Games.Domain.PublicData.Platform.Android;
                case Utilities.Platform.IOS:
                    return Obnorix.Mobile.Backend.Games.Domain.PublicData.Platform.IOS;
                case Utilities.Platform.OSX:
                case Utilities.Platform.DesktopWin:
                case Utilities.Platform.DesktopLinux:
                    return Obnorix.Mobile.Backend.Games.Domain.PublicData.Platform.Web;
                case Utilities.Platform.WinRT:
                    return Obnorix.Mobile.Backend.Games.Domain.PublicData.Platform.WP8;

                case Utilities.Platform.WebGL:
                    return Obnorix.Mobile.Backend.Games.Domain.PublicData.Platform.Web;
                default:
                    throw new System.ArgumentOutOfRangeException(nameof(platform), platform, null);
            }
        }

        public static CrossPromoClient Create(IHMACSignProvider cryptoProvider)
        {
            var servicePlatform = ConvertPlatform(BranoniaContext.Platform.Platform);

            // The object initializer sets the API key directly to "anonymous", so requests go out
            // under that key rather than keys from a logon. The mapped platform enum is sent as
            // its int value.
            return new CrossPromoClient
            {
                _apiKeys = new LogonResponse
                {
                    ApiKey = "anonymous"
                },
                DeviceId = "anonymous",
                AppContext = new MobileObnorixServicesAppContext("crossPromoApp",
                    "YOUR_APP_SECRET", "v2",
                    cryptoProvider)
                {
                    Platform = (int)servicePlatform,
                    Host = Settings.Default.BackendServer,
                    Protocol = Settings.Default.BackendProtocol
                },
            };
        }

        public async Task<CrossPromoConfig> GetConfig(string prodHost, string prodProtocol, IWebLoader loader)
        {
            // The protocol and host are joined with "://", followed by the fixed
            // Content/crosspromo/config.json path.
            var url = $"{prodProtocol}://{prodHost}/Content/crosspromo/config.json";
            var stream = await loader.Load(url);
            // When the loader returns no stream, the result is a config with UseProd false rather
            // than an error. Bad JSON further down is not caught and throws to the caller.
            if (stream == null)
                return new CrossPromoConfig() {UseProd = false};

            using (stream)
            using (var reader = new StreamReader(stream))
            {
                var json = reader.ReadToEnd();

                return JsonConvert.DeserializeObject<CrossPromoConfig>(json);
            }
        }


        public async Task<BackendResponse<CrossPromoArea>> GetArea(string areaName)
        {
            try
            {
                // Each call opens its own session and disposes it after the single request. Only
                // Data and IsSucced are copied into the result.
                using (var s = await OpenSession())
                {
                    var r = await s.Get<CrossPromoArea>("Retrieve/CrossPromoArea/" + areaName);
                    return new BackendResponse<CrossPromoArea>
                    {
                        Data = r.Data,
                        IsSucced = r.IsSucced
                    };
                }
            }
            catch (System.Exception)
            {
                return null;
            }
        }

        public async Task<IEnumerable<CrossPromoAppEnviroment>> GetVariables(string appName)
        {
            try
            {
                // Asks for records whose ApplicationKey equals appName, with rows setting the page
                // size at 1000.
                var pagedRequest = new PagedRequest()
                {
                    _search = true,
                    rows = 1000,
                    searchOper = SearchOper.eq,
                    searchField = "ApplicationKey",
                    searchString = appName,
                };

                return await RetrieveFullListOf<CrossPromoAppEnviroment>("CrossPromoAppEnviroment", pagedRequest);
            }
            catch (System.Exception)
            {
                return null;
            }
        }

        public async Task ReportVisitBlock(string blockId)
        {
            // The returned value is discarded. Unlike the other calls, exceptions here are not
            // caught.
            await RetrieveById<object>("CrossPromoCounter", blockId);
        }
    }
}
