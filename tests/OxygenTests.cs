/*
 * Tests OxygenClient against the shared service server. Each test instance gets its own
 * HttpClientManagerFactory, whose manager targets the server prefix and which Dispose releases
 * after the test. Each client signs its requests with a consumer key and secret. The tests cover
 * profile lookup, password checks, validation of a signed URL, and creating a user who can then
 * sign in.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Autodesk.Bim360.Http;
using Autodesk.Bim360.Http.Oxygen;
using GlueService;
using Xunit;

namespace BackEnd.Tests
{
    /// <summary>OxygenClient's jobs against the sign-in stand-in (same program as the service stand-in).</summary>
    public class OxygenTests : IDisposable
    {
        /// <summary>
        /// One token of the demo user, shared by every test.
        /// </summary>
        private static readonly AccessToken DemoToken = new AccessToken("demo", "demo-token-secret");

        private readonly HttpClientManagerFactory factory = new HttpClientManagerFactory();
        private readonly IHttpClientManager manager;

        public OxygenTests()
        {
            manager = factory.GetHttpClientManager(new Uri(SharedGlueService.Server.Prefix));
        }

        public void Dispose()
        {
            factory.Dispose();
        }

        private OxygenClient Client()
        {
            return new OxygenClient(manager, new OAuthGenerator("glue-desktop", "glue-desktop-secret"));
        }

        [Fact]
        public async Task UserProfileOfTheTokenOwner()
        {
            var me = await Client().GetUserProfile(DemoToken);

            Assert.Equal("demo", me.UserName);
            Assert.Equal("Demo", me.Profile.FirstName);
            // Given a user name, the call returns that user's profile instead of the token
            // owner's.
            Assert.Equal("locked", (await Client().GetUserProfile(DemoToken, "locked")).UserName);
        }

        [Fact]
        public async Task ValidateUserChecksThePassword()
        {
            Assert.Equal("demo@example.com", (await Client().ValidateUser("demo", "demo-pass")).Email);
            var e = await Assert.ThrowsAsync<OxygenAuthenticationException>(() => Client().ValidateUser("demo", "wrong"));
            Assert.Contains("Unauthorized", e.Message);
        }

        [Fact]
        public async Task ValidateAuthorizationOfASignedUrl()
        {
            var url = new Uri(manager.BaseAddress, "/api/desktop/session?project=1");
            var header = new OAuthGenerator("glue-desktop", "glue-desktop-secret").GenerateAuthorizationHeaderValue(url, HttpMethod.Post, DemoToken);
            // The header is signed for POST on this URL. Its comma-separated key="value" pairs
            // become query parameters: each is trimmed and stripped of quotes, then joined with &
            // after the existing query.
            var signed = url + "&" + string.Join("&", header.Split(',').Select(p => p.Trim().Replace("\"", "")));

            var result = await Client().ValidateAuthorization(signed);

            Assert.True(result.IsValid);
            // A valid signature resolves to the id of the token owner.
            Assert.Equal((await Client().GetUserProfile(DemoToken)).Id, result.UserId);
        }

        [Fact]
        public async Task CreatedUserCanSignIn()
        {
            // A fresh name per run keeps user creation from colliding with users made by earlier
            // runs.
            var name = "new-" + Guid.NewGuid().ToString("N");
            var created = await Client().CreateUser(name, "pw-1", name + "@example.com", "New", "User");

            Assert.Equal(name, created.UserList.Single().UserName);
            Assert.Equal(created.UserList.Single().Id, (await Client().ValidateUser(name, "pw-1")).Id);
        }
    }
}
