/*
 * Token pair with expiry time, read from JSON.
 */
namespace RenriNex.Backend
{
    using System;
    using Newtonsoft.Json;

    internal class ClientSessionModel
    {
        [JsonProperty("refresh_token")]
        public string RefreshToken { get; set; }

        [JsonProperty("access_token")]
        public string AccessToken { get; set; }

        [JsonProperty("expires_on")]
        public long ExpiresOn { get; set; }

        /// <summary>
        /// ExpiresOn is compared with DateTime.UtcNow ticks, so it must hold UTC ticks. An empty
        /// refresh token also counts as expired.
        /// </summary>
        public bool IsExpired => DateTime.UtcNow.Ticks > ExpiresOn || string.IsNullOrEmpty(RefreshToken);
    }
}
