using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using BackendServer;
using Newtonsoft.Json;
using Xunit;

namespace WelveVo.Tests.Backend
{
    /// <summary>
    /// Signs like 012's HmacHelper (HMAC-SHA1 over UTF-8, Base64), for both client generations and
    /// as the engine's crypto provider, which 008 hands to its clients.
    /// </summary>
    internal class TestHmacSigner : Obnorix.Mobile.Backend.Client.IHMACSignProvider, Obnorix.Mobile.Backend.Games.Client.IHMACSignProvider, RenriNex.Platform.ICryptoProvider
    {
        public string Sign(string secretKey, string stringToSign)
        {
            using (var hmac = new HMACSHA1(Encoding.UTF8.GetBytes(secretKey)))
            {
                return Convert.ToBase64String(hmac.ComputeHash(Encoding.UTF8.GetBytes(stringToSign)));
            }
        }
    }

    /// <summary>
    /// The backend stand-in, started in-process on a free loopback port for one test.
    /// </summary>
    internal sealed class BackendStandIn : IAsyncDisposable
    {
        public const string AppName = "testApp";
        public const string AppSecret = "test-secret";
        private const string AdminKey = "test-admin-key";

        private readonly HttpClient _http = new HttpClient(new HttpClientHandler { UseProxy = false });

        private BackendStandIn(BackendServerHost host)
        {
            Host = host;
        }

        public BackendServerHost Host { get; }

        public static async Task<BackendStandIn> StartAsync()
        {
            // The clients' HttpWebRequests go straight to the loopback stand-in, never through a proxy.
            System.Net.WebRequest.DefaultWebProxy = null;
            var options = new BackendServerOptions { Port = 0, AdminKey = AdminKey };
            options.Apps[AppName] = AppSecret;
            return new BackendStandIn(await BackendServerHost.StartAsync(options));
        }

        /// <summary>Fills the store through the /standin/ routes, which no client calls.</summary>
        public async Task AdminPostAsync(string path, object body)
        {
            using (var request = new HttpRequestMessage(HttpMethod.Post, Host.BaseUrl + "/standin/" + path))
            {
                request.Headers.Add("X-StandIn-Admin", AdminKey);
                request.Content = new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json");
                using (var response = await _http.SendAsync(request))
                {
                    Assert.True(response.IsSuccessStatusCode, path + ": " + response.StatusCode);
                }
            }
        }

        public async ValueTask DisposeAsync()
        {
            _http.Dispose();
            await Host.DisposeAsync();
        }
    }
}
