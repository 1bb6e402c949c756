/*
 * Builds an OAuth 1.0a Authorization header value signed with HMAC-SHA1. The oauth_ parameters and
 * the URI's query parameters are encoded, sorted and signed together with the method and base URL,
 * keyed by the consumer secret and the token secret. Only the oauth_ parameters and the signature
 * go into the returned value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Security.Cryptography;
using System.Text;

namespace Autodesk.Bim360.Http.Oxygen
{
    /// <summary>
    /// OAuth 1.0a HMAC-SHA1 signing with a consumer key and secret and an optional access token.
    /// The signature base covers the method, the URI and its query parameters.
    /// </summary>
    public class OAuthGenerator : IOAuthGenerator
    {
        private readonly string consumerKey;
        private readonly string consumerSecret;

        public OAuthGenerator(string consumerKey, string consumerSecret)
        {
            this.consumerKey = consumerKey;
            this.consumerSecret = consumerSecret;
        }

        public string GenerateAuthorizationHeaderValue(Uri requestUri, HttpMethod method, AccessToken token)
        {
            // Ordinal sorting keeps the header's parameter order stable; a fresh nonce and the
            // current Unix time in seconds make the value differ on each call.
            var oauth = new SortedDictionary<string, string>(StringComparer.Ordinal)
            {
                { "oauth_consumer_key", consumerKey },
                { "oauth_nonce", Guid.NewGuid().ToString("N") },
                { "oauth_signature_method", "HMAC-SHA1" },
                { "oauth_timestamp", ((long)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalSeconds).ToString() },
                { "oauth_version", "1.0" }
            };
            if (token != null)
            {
                oauth.Add("oauth_token", token.Token);
            }

            // Pairs are sorted after encoding, as whole "key=value" strings; for example, query
            // "?b=2&a=1" with no token yields a=1 first, then b=2, then the oauth_ pairs.
            var parameters = ParseQuery(requestUri.Query).Concat(oauth)
                .Select(p => Encode(p.Key) + "=" + Encode(p.Value))
                .OrderBy(p => p, StringComparer.Ordinal);
            // GetLeftPart(Path) drops the query and fragment but keeps the scheme, host and any
            // non-default port.
            var baseUrl = requestUri.GetLeftPart(UriPartial.Path);
            var signatureBase = method.Method.ToUpperInvariant() + "&" + Encode(baseUrl) + "&" + Encode(string.Join("&", parameters));
            var key = Encode(consumerSecret) + "&" + Encode(token == null ? "" : token.TokenSecret);
            using (var hmac = new HMACSHA1(Encoding.ASCII.GetBytes(key)))
            {
                oauth.Add("oauth_signature", Convert.ToBase64String(hmac.ComputeHash(Encoding.ASCII.GetBytes(signatureBase))));
            }

            return string.Join(", ", oauth.Select(p => p.Key + "=\"" + Encode(p.Value) + "\""));
        }

        private static IEnumerable<KeyValuePair<string, string>> ParseQuery(string query)
        {
            // A '+' is read as a space, a pair without '=' gets an empty value, and empty segments
            // such as '&&' are skipped.
            return query.TrimStart('?').Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(p => p.Split(new[] { '=' }, 2))
                .Select(p => new KeyValuePair<string, string>(Uri.UnescapeDataString(p[0].Replace('+', ' ')),
                    p.Length > 1 ? Uri.UnescapeDataString(p[1].Replace('+', ' ')) : ""));
        }

        /// <summary>RFC 3986 percent-encoding of the UTF-8 bytes (unreserved characters kept).</summary>
        private static string Encode(string value)
        {
            var result = new StringBuilder();
            foreach (var b in Encoding.UTF8.GetBytes(value ?? ""))
            {
                // Each UTF-8 byte is tested on its own, so a non-ASCII character like 'é' becomes
                // two escapes, %C3%A9.
                var c = (char)b;
                if ((c >= 'A' && c <= 'Z') || (c >= 'a' && c <= 'z') || (c >= '0' && c <= '9') || c == '-' || c == '.' || c == '_' || c == '~')
                {
                    result.Append(c);
                }
                else
                {
                    result.Append('%').Append(b.ToString("X2"));
                }
            }
            return result.ToString();
        }
    }
}
