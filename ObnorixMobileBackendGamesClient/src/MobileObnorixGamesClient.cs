namespace Obnorix.Mobile.Backend.Games.Client
{
    /// <summary>
    /// The games service client for one device: it signs in as the device on demand.
    /// </summary>
    public class MobileObnorixGamesClient : MobileObnorixServicesClient
    {
        public MobileObnorixGamesClient(
            string deviceId,
            int platform,
            string version,
            string host,
            IHMACSignProvider cryptoProvider,
            string protocol,
            string appName,
            string appSecretKey)
        {
            Credentials = new DeviceCredentials();
            DeviceId = deviceId;
            AppContext = new MobileObnorixServicesAppContext(appName, appSecretKey, version, cryptoProvider)
            {
                Platform = platform,
                Host = host,
                Protocol = protocol
            };
        }
    }
}
