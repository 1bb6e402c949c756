/*
 * Checks how the fabrication add-in turns what its host gives it (a signed OAuth header, or the
 * raw consumer and token values) into the shared SSO provider, and how it builds its API endpoint.
 * The constructor empties the static user info and signed request, so each test starts with no
 * host data.
 */
using BIM360GlueAddinsCommon;
using BIM360GlueAddinsCommon.Rest;
using BIM360GlueAddinsCommon.Utilities;
using BIM360GlueFabricationAddin;
using BIM360GlueFabricationAddin.Utilities;
using Xunit;

namespace BackEnd.Tests
{
    // The add-in keeps its user data and SSO provider in statics, as host C's process does.
    [Collection("PluginData")]
    public class FabricationAddinTests
    {
        private readonly GlueFabricationAddin addin = new GlueFabricationAddin();

        public FabricationAddinTests()
        {
            FabricationUserInfo.Clear();
            FabricationSignedRequest.SignedRequest = null;
            FabricationSignedRequest.UserName = null;
        }

        [Fact]
        public void SignedRequestOfTheHostSignsTheUploadAsQuery()
        {
            // The header's key="value" pairs become a query: quotes are dropped, commas turn into
            // ampersands, a question mark goes in front, and encoded text such as s%3D is kept as
            // it is.
            addin.SetSignRequest("OAuth oauth_token=\"t1\",oauth_signature=\"s%3D\"", "fab-user");

            var provider = FabricationUtility.SSOProvider;

            // The add-in's provider is the same object PluginData uses, so the shared sign-in code
            // signs with it.
            Assert.Same(provider, PluginData.SSOProvider);
            Assert.True(provider.Login());
            Assert.Equal("fab-user", provider.CurrentUserName);
            Assert.Equal("?oauth_token=t1&oauth_signature=s%3D", provider.SignRequest);
        }

        [Fact]
        public void UserInfoSetAfterAFailedLoginIsTakenByTheNextLogin()
        {
            var provider = (FabricationSSOProvider)FabricationUtility.SSOProvider;
            // With no host data yet, Login fails and there is nothing to sign with.
            Assert.False(provider.Login());
            Assert.Equal(string.Empty, provider.SignRequest);
            provider.ClearInfo();

            // The consumer and token of users.json, so the service stand-in accepts the signature.
            addin.SetUserInfo("fab-user", "host-consumer-key", "host-consumer-secret", "demo", "demo-token-secret");

            // This login builds a new signature from the info set after the failed one.
            Assert.True(provider.Login());
            Assert.Equal("fab-user", provider.CurrentUserName);
            Assert.StartsWith("?", provider.SignRequest);
            Assert.Contains("oauth_token=demo", provider.SignRequest);
            Assert.NotNull(SharedGlueService.Server);
            // The service takes the query as a sign-in for user demo and returns a non-empty
            // token.
            Assert.False(string.IsNullOrEmpty(RestUtility.RestLoginByOAuth("demo", provider.SignRequest)));

            // After a sign-out the cached query of that user is gone.
            Assert.True(provider.Logout());
            Assert.Equal(string.Empty, provider.SignRequest);
        }

        [Fact]
        public void ApiEndPointIsTheLowerCasedEnvironmentWithSlash()
        {
            AppConfiguration.Environment = "LocalHost";
            // The constants are worked out from Environment, so they have to be reset after it
            // changes for the endpoint to follow.
            AppConstant.ResetConstants();

            Assert.Equal("localhost/", addin.GetAPIEndPoint());
        }
    }
}
