using System.Linq;
using System.Net;
using System.Threading.Tasks;
using Obnorix.Mobile.Backend.Client;
using Xunit;

namespace WelveVo.Tests.Backend
{
    /// <summary>
    /// The older client (001), whose requests are HMAC-signed with the application secret.
    /// </summary>
    public class OldClientTests
    {
        [Fact]
        public async Task SignedCallsPassAndWronglySignedOnesAreRefused()
        {
            await using (var backend = await BackendStandIn.StartAsync())
            {
                await backend.AdminPostAsync("environment", new { Name = "Greeting", Value = "hello" });
                var signed = MobileObnorixServicesClient.Create(BackendStandIn.AppName, BackendStandIn.AppSecret, "old-device", 2, backend.Host.Host, new TestHmacSigner());
                var forged = MobileObnorixServicesClient.Create(BackendStandIn.AppName, "not-the-secret", "old-device", 2, backend.Host.Host, new TestHmacSigner());

                var variables = await signed.DoWithForceLogin(c => c.GetAppEnvironmentVarWrap());
                var refused = await Assert.ThrowsAsync<WebException>(() => forged.LoginAsDevice());

                Assert.Equal("hello", Assert.Single(variables).Value);
                Assert.Equal(HttpStatusCode.Forbidden, ((HttpWebResponse)refused.Response).StatusCode);
            }
        }
    }
}
