/*
 * Provides an anonymous backend client for fetching cross-promotion areas and a static loader for
 * a JSON config that says whether to use production. Create builds a ready client. GetArea then
 * opens a session and deserializes the named area into CrossPromoArea and its CrossPromoBlock
 * entries. The config is fetched through a caller-supplied IWebLoader.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Obnorix.Mobile.Backend.Client;

namespace RenriNex.CrossPromo
{
    public class MobileObnorixServicesClientCrossPromo : MobileObnorixServicesClient
	{
		/// <summary>
		/// Sets both the API key and the device id to "anonymous", so requests go out without a
		/// logon; the protocol defaults to "http".
		/// </summary>
		public static MobileObnorixServicesClientCrossPromo Create (string host, IHMACSignProvider cryptoProvider, string protocol = "http")
		{
			return new MobileObnorixServicesClientCrossPromo() {
				_apiKeys = new LogonResponse() { ApiKey = "anonymous" },
				DeviceId = "anonymous",
				AppContext = new Obnorix.Mobile.Backend.Client.MobileObnorixServicesAppContext("crossPromoApp", "YOUR_APP_KEY", cryptoProvider) { Platform = 63, Host = host, Protocol = protocol }
			};
		}

        public class Config
        {
			public Config() {

			}
           
            public bool UseProd { get; set; }
        }

        public static async Task<Config> GetConfig(string prodHost, string prodProtocol, IWebLoader loader)
        {
            var configLoadLocation = string.Format("{0}://{1}/Content/crosspromo/config.json", prodProtocol, prodHost);
			Stream stream = await loader.Load(configLoadLocation);

            // A null stream from the loader yields UseProd false instead of an exception.
            if (stream == null)
                return new Config()
                {
                    UseProd = false
                };

			// Disposes the loader's stream once reading ends.
			using (stream)
			using (var sr = new StreamReader(stream))
			{
				string config = sr.ReadToEnd();
				// If the JSON omits UseProd, it stays false.
				return JsonConvert.DeserializeObject<Config>(config);
			}
        }
   
       public async Task<MobileObnorixServiceResponse<CrossPromoArea>> GetArea(string areaName)
		{
			// Opens a new session on each call and appends the area name to the path as given.
			return await OpenSession().Get<CrossPromoArea>("Retrieve/CrossPromoArea/" + areaName);
		}

    }

	public class CrossPromoArea
	{
		public string CrossPromoAreaName { get; set; }
		public float Height { get; set; }
		public float Width { get; set; }

		public CrossPromoBlock[] Blocks { get; set; }

	}

	public class CrossPromoBlock
	{
		public string Title { get; set; }
		public string Description { get; set; }
		public string ImageUrl { get; set; }
		public string RedirectUrl { get; set; }
		public string Label { get; set; }
		public string ApplicationLabel { get; set; }
	}

	public interface IWebLoader
	{
		Task<Stream> Load(string urls);
	}

}
