/*
 * Extends the backend services client with a host setter and a factory for a client bound to one
 * device. Create gives it new device credentials, the caller's device id, and an app context built
 * from the app name, secret key and signing provider, with the platform, host and protocol set on
 * it.
 */
using Obnorix.Mobile.Backend.Client;

namespace RenriNex.Platform
{
    public class MobileObnorixServicesClientPublicHost : MobileObnorixServicesClient
    {
        public MobileObnorixServicesClientPublicHost()
        { 
        }

        public void SetHost(string value)
        { 
            // This writes into the current AppContext, so one must already be set, as Create does.
            AppContext.Host = value;
        }

        public static MobileObnorixServicesClientPublicHost Create(string appName, string appSecretKey, string deviceId, int platform, string host, IHMACSignProvider cryptoProvider, string protocol = "http")
        {
            return new MobileObnorixServicesClientPublicHost()
                {
                    Credentials = new DeviceCredentials(),
                    DeviceId = deviceId,
                    AppContext = new MobileObnorixServicesAppContext(appName, appSecretKey, cryptoProvider)
                        {
                            Platform = platform,
                            Host = host,
                            Protocol = protocol 
                        }
                };
        }
    }
}
