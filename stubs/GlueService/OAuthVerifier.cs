// Stand-in for the sign-in service (not the real service): checks OAuth 1.0a HMAC-SHA1 signatures
// (RFC 5849) against the consumers and user tokens of users.json.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace GlueService
{
    public static class OAuthVerifier
    {
        /// <summary>
        /// Verifies the oauth_* values (from an Authorization header or the URL's query) over the
        /// method, URL and query. Returns the user of the token (null when no token is given) and
        /// false on a bad signature, an unknown consumer or an unknown token.
        /// </summary>
        public static bool Verify(ServiceState state, string method, Uri url, IDictionary<string, string> oauth, out User user)
        {
            user = null;
            string consumerKey, signature;
            if (!oauth.TryGetValue("oauth_consumer_key", out consumerKey) || !oauth.TryGetValue("oauth_signature", out signature))
                return false;
            var consumer = state.Consumers.FirstOrDefault(c => c.Key == consumerKey);
            if (consumer == null)
                return false;
            string token, tokenSecret = "";
            if (oauth.TryGetValue("oauth_token", out token))
            {
                user = state.Users.FirstOrDefault(u => u.OAuthToken == token);
                if (user == null)
                    return false;
                tokenSecret = user.OAuthTokenSecret;
            }

            var parameters = ParseQuery(url.Query).Where(p => p.Key != "oauth_signature")
                .Concat(oauth.Where(p => p.Key != "oauth_signature" && p.Key != "realm"))
                .GroupBy(p => p.Key).Select(g => g.First())
                .Select(p => Encode(p.Key) + "=" + Encode(p.Value))
                .OrderBy(p => p, StringComparer.Ordinal);
            var baseUrl = url.GetLeftPart(UriPartial.Path);
            var signatureBase = method.ToUpperInvariant() + "&" + Encode(baseUrl) + "&" + Encode(string.Join("&", parameters));
            using (var hmac = new HMACSHA1(Encoding.ASCII.GetBytes(Encode(consumer.Secret) + "&" + Encode(tokenSecret))))
            {
                var expected = Convert.ToBase64String(hmac.ComputeHash(Encoding.ASCII.GetBytes(signatureBase)));
                return expected == signature;
            }
        }

        /// <summary>Reads the values of an "OAuth k="v", ..." header (without the scheme).</summary>
        public static IDictionary<string, string> ParseHeader(string value)
        {
            var result = new Dictionary<string, string>();
            foreach (var part in (value ?? "").Split(','))
            {
                var pair = part.Trim().Split(new[] { '=' }, 2);
                if (pair.Length == 2)
                    result[pair[0].Trim()] = Uri.UnescapeDataString(pair[1].Trim().Trim('"'));
            }
            return result;
        }

        public static IEnumerable<KeyValuePair<string, string>> ParseQuery(string query)
        {
            return (query ?? "").TrimStart('?').Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(p => p.Split(new[] { '=' }, 2))
                .Select(p => new KeyValuePair<string, string>(Uri.UnescapeDataString(p[0].Replace('+', ' ')),
                    p.Length > 1 ? Uri.UnescapeDataString(p[1].Replace('+', ' ')) : ""));
        }

        private static string Encode(string value)
        {
            var result = new StringBuilder();
            foreach (var b in Encoding.UTF8.GetBytes(value ?? ""))
            {
                var c = (char)b;
                if (char.IsLetterOrDigit(c) && c < 128 || c == '-' || c == '.' || c == '_' || c == '~')
                    result.Append(c);
                else
                    result.Append('%').Append(b.ToString("X2"));
            }
            return result.ToString();
        }
    }
}
