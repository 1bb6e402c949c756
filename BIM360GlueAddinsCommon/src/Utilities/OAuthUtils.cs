using System;
using System.Net.Http;
using Autodesk.Bim360.Http.Oxygen;

namespace BIM360GlueAddinsCommon.Utilities
{
    /// <summary>
    /// OAuth 1.0a request signing (HMAC-SHA1), through the sign-in client's OAuthGenerator.
    /// </summary>
    public static class OAuthUtils
    {
        /// <summary>
        /// Authorization header value for the request, e.g.
        /// OAuth oauth_consumer_key="k",oauth_nonce="...",oauth_signature="...",... The query of
        /// the URL is signed with the oauth parameters; the body is not (the callers send none).
        /// </summary>
        public static string GetOAuthHeader(Uri uri, string consumerKey, string consumerSecret, string token, string tokenSecret, string method, string body)
        {
            var accessToken = string.IsNullOrEmpty(token) ? null : new AccessToken(token, tokenSecret);
            return "OAuth " + new OAuthGenerator(consumerKey, consumerSecret)
                .GenerateAuthorizationHeaderValue(uri, new HttpMethod(method), accessToken)
                .Replace(", ", ",");
        }
    }
}
