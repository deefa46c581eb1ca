/*
 * Checks that the in-process backend accepts requests from MobileObnorixServicesClient signed with
 * the registered cross-promo secret and refuses requests signed with another secret. Both clients
 * sign through AppSigner, which hands the HMAC to the app's CryptoProvider, so the secret is the
 * only thing that differs between them.
 */
extern alias app;

using System.Net;
using System.Threading.Tasks;
using BackendServer;
using Obnorix.Mobile.Backend.Client;
using RenriNex.Platform;
using Xunit;
using app::WelveVo;

namespace WelveVo.Tests.Backend
{
    /// <summary>
    /// The older client (ObnorixMobileBackendClient), whose requests are HMAC-signed with the application secret by the
    /// app's crypto provider (RenriNexPlatform's HmacHelper), as RenriNexCrossPromo's cross-promo client signs them.
    /// </summary>
    [Collection("PlatformFacade")]
    public class OldClientTests
    {
        [Fact]
        public async Task SignedCallsPassAndWronglySignedOnesAreRefused()
        {
            await using (var backend = await BackendStandIn.StartAsync())
            {
                backend.Store.EnvironmentVariables.Add(new EnvironmentVariable { Name = "Greeting", Value = "hello" });
                var signed = MobileObnorixServicesClient.Create(BackendStandIn.CrossPromoAppName, BackendStandIn.CrossPromoAppSecret, "old-device", 2, backend.Host, new AppSigner());
                var forged = MobileObnorixServicesClient.Create(BackendStandIn.CrossPromoAppName, "not-the-secret", "old-device", 2, backend.Host, new AppSigner());

                var variables = await signed.DoWithForceLogin(c => c.GetAppEnvironmentVarWrap());
                // The forged client fails as early as device login, and the failure surfaces as a
                // WebException whose response carries the refusal's status.
                var refused = await Assert.ThrowsAsync<WebException>(() => forged.LoginAsDevice());

                // The signed client's call returns the single seeded variable with its value
                // intact.
                Assert.Equal("hello", Assert.Single(variables).Value);
                Assert.Equal(HttpStatusCode.Forbidden, ((HttpWebResponse)refused.Response).StatusCode);
            }
        }

        /// <summary>ObnorixMobileBackendClient's signer interface over the app's crypto provider.</summary>
        private class AppSigner : IHMACSignProvider
        {
            private readonly ICryptoProvider _provider = new CryptoProvider();

            /// <summary>
            /// Key and text are passed to the crypto provider unchanged; the signer adds no
            /// formatting of its own.
            /// </summary>
            public string Sign(string secretKey, string stringToSign)
            {
                return _provider.Sign(secretKey, stringToSign);
            }
        }
    }
}
