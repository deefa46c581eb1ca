namespace Obnorix.Mobile.Backend.Games.Client
{
    using System;

    using Newtonsoft.Json;

    /// <summary>
    /// Keys handed out by a login: ApiKey for v2 services, AccessToken with RefreshToken for v3.
    /// ExpiresOn is UTC; a default value means the key does not expire.
    /// </summary>
    public class LogonResponse
    {
        public string ApiKey { get; set; }

        public string AccessToken { get; set; }

        public string RefreshToken { get; set; }

        public DateTime ExpiresOn { get; set; }

        [JsonIgnore]
        public bool IsExpired
        {
            get { return ExpiresOn != default(DateTime) && DateTime.UtcNow >= ExpiresOn.ToUniversalTime(); }
        }
    }
}
