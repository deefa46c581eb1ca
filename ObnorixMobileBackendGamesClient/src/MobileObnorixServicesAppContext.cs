/*
 * Holds what a games session needs to reach the service and sign its requests, plus the JSON
 * reader for its answers. The constructor fixes the name, secret, signer and serializer and starts
 * Protocol as "http". Version, Platform, Host and Protocol stay settable; MobileObnorixGamesClient
 * sets Platform, Host and Protocol through an object initializer.
 */
namespace Obnorix.Mobile.Backend.Games.Client
{
    using System.IO;

    using Newtonsoft.Json;

    /// <summary>
    /// What a session needs to reach the service: the application's name and secret, the API
    /// version, the platform flags and where the service lives.
    /// </summary>
    public class MobileObnorixServicesAppContext
    {
        public MobileObnorixServicesAppContext(string appName, string appSecret, string version, IHMACSignProvider signProvider)
        {
            AppName = appName;
            AppSecret = appSecret;
            Version = version;
            SignProvider = signProvider;
            Protocol = "http";
            Serializer = new MobileObnorixServicesSerializer();
        }

        public string AppName { get; private set; }

        public string AppSecret { get; private set; }

        public string Version { get; set; }

        public IHMACSignProvider SignProvider { get; private set; }

        public int Platform { get; set; }

        public string Host { get; set; }

        public string Protocol { get; set; }

        public MobileObnorixServicesSerializer Serializer { get; private set; }
    }

    public class MobileObnorixServicesSerializer
    {
        /// <summary>
        /// Created with default settings, so names and values map by Json.NET's defaults.
        /// </summary>
        private readonly JsonSerializer _serializer = JsonSerializer.Create(new JsonSerializerSettings());

        public T Deserialize<T>(Stream stream)
        {
            // Disposing both readers also closes the stream passed in, so callers cannot read it
            // afterwards.
            using (var reader = new StreamReader(stream))
            using (var jsonReader = new JsonTextReader(reader))
            {
                return _serializer.Deserialize<T>(jsonReader);
            }
        }
    }
}
