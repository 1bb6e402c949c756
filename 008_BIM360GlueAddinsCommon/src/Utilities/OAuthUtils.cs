using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace BIM360GlueAddinsCommon.Utilities
{
    /// <summary>
    /// OAuth 1.0a request signing (HMAC-SHA1).
    /// </summary>
    public static class OAuthUtils
    {
        private const string UnreservedChars = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789-_.~";

        /// <summary>
        /// Authorization header value for the request, e.g.
        /// OAuth oauth_consumer_key="k",oauth_nonce="...",oauth_signature="...",... The query of
        /// the URL and a form body (name=value&amp;...) are signed with the oauth parameters.
        /// </summary>
        public static string GetOAuthHeader(Uri uri, string consumerKey, string consumerSecret, string token, string tokenSecret, string method, string body)
        {
            var oauth = new SortedDictionary<string, string>(StringComparer.Ordinal)
            {
                { "oauth_consumer_key", consumerKey },
                { "oauth_nonce", Guid.NewGuid().ToString("N") },
                { "oauth_signature_method", "HMAC-SHA1" },
                { "oauth_timestamp", ((long)(DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds).ToString() },
                { "oauth_version", "1.0" }
            };
            if (!string.IsNullOrEmpty(token))
            {
                oauth.Add("oauth_token", token);
            }

            var parameters = oauth.Select(p => new KeyValuePair<string, string>(Escape(p.Key), Escape(p.Value))).ToList();
            parameters.AddRange(ParseQuery(uri.Query.TrimStart('?')));
            parameters.AddRange(ParseQuery(body));
            string normalized = string.Join("&", parameters
                .OrderBy(p => p.Key, StringComparer.Ordinal).ThenBy(p => p.Value, StringComparer.Ordinal)
                .Select(p => p.Key + "=" + p.Value));

            string baseUrl = uri.GetLeftPart(UriPartial.Path);
            string signatureBase = method.ToUpperInvariant() + "&" + Escape(baseUrl) + "&" + Escape(normalized);
            string signingKey = Escape(consumerSecret ?? string.Empty) + "&" + Escape(tokenSecret ?? string.Empty);
            using (var hmac = new HMACSHA1(Encoding.ASCII.GetBytes(signingKey)))
            {
                oauth.Add("oauth_signature", Convert.ToBase64String(hmac.ComputeHash(Encoding.ASCII.GetBytes(signatureBase))));
            }

            return "OAuth " + string.Join(",", oauth.Select(p => Escape(p.Key) + "=\"" + Escape(p.Value) + "\""));
        }

        /// <summary>
        /// Percent-encoding of RFC 3986 as OAuth wants it (upper-case hex, UTF-8).
        /// </summary>
        private static string Escape(string value)
        {
            var result = new StringBuilder();
            foreach (byte b in Encoding.UTF8.GetBytes(value ?? string.Empty))
            {
                if (UnreservedChars.IndexOf((char)b) >= 0)
                {
                    result.Append((char)b);
                }
                else
                {
                    result.Append('%').Append(b.ToString("X2"));
                }
            }
            return result.ToString();
        }

        private static IEnumerable<KeyValuePair<string, string>> ParseQuery(string query)
        {
            if (string.IsNullOrEmpty(query))
            {
                yield break;
            }
            foreach (string pair in query.Split('&'))
            {
                if (pair.Length == 0)
                {
                    continue;
                }
                int index = pair.IndexOf('=');
                string name = index < 0 ? pair : pair.Substring(0, index);
                string value = index < 0 ? string.Empty : pair.Substring(index + 1);
                yield return new KeyValuePair<string, string>(Escape(Uri.UnescapeDataString(name.Replace('+', ' '))), Escape(Uri.UnescapeDataString(value.Replace('+', ' '))));
            }
        }
    }
}
