/*
 * Builds a services client for anonymous use. It is given no device credentials, and both its API
 * key and its device id are set to anonymous. The app name, key, signing provider, platform, host
 * and protocol go into a new app context, with the protocol set to http unless another is passed.
 */
using System;
using Obnorix.Mobile.Backend.Client;

namespace RenriNex.Platform
{
    public class MobileObnorixServicesClientCrossOneUser : MobileObnorixServicesClientPublicHost
    {
        public MobileObnorixServicesClientCrossOneUser()
        { 
        }

        public static MobileObnorixServicesClientCrossOneUser Create(string appName, string appKey, int platform, string host, IHMACSignProvider cryptoProvider, string protocol = "http")
        {
            return new MobileObnorixServicesClientCrossOneUser
                {
                    _apiKeys = new LogonResponse{ApiKey="anonymous"},
                    DeviceId = "anonymous",
                    AppContext = new MobileObnorixServicesAppContext(appName, appKey, cryptoProvider)
                        {
                            Platform = platform,
                            Host = host,
                            Protocol = protocol
                        }
                };
        }
    }
}
