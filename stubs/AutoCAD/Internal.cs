// Stand-in for CAD host A's managed API (not the host itself): the host's own sign-in (WSUtils) and the
// registry of file protocols through which the host reads models named by a URI (bim360://...).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace Autodesk.AutoCAD.Internal
{
    public enum HttpMethod
    {
        HttpGet
    }

    public enum WebServiceRequestParsingMode
    {
        ParseWebServiceRequestParams
    }

    /// <summary>
    /// The user signed in to the host. The host knows one account (given to it at start, with its
    /// sign-in service credentials); Login signs it in, as the host's sign-in dialog would, and fails
    /// when the host has none.
    /// </summary>
    public static class WSUtils
    {
        private static string userName, consumerKey, consumerSecret, token, tokenSecret;
        private static bool signedIn;

        /// <summary>Host side: the account the next Login signs in (user null: Login fails).</summary>
        internal static void SetAccount(string user, string key, string secret, string accessToken, string accessTokenSecret)
        {
            userName = user;
            consumerKey = key;
            consumerSecret = secret;
            token = accessToken;
            tokenSecret = accessTokenSecret;
        }

        public static bool Login()
        {
            if (!signedIn && !string.IsNullOrEmpty(userName))
            {
                signedIn = true;
                Autodesk.AutoCAD.ApplicationServices.Core.Application.RaiseSystemVariableChanged("ONLINEUSERNAME", true);
            }
            return signedIn;
        }

        /// <summary>Host side: the user signs out of the host.</summary>
        internal static void Logout()
        {
            if (signedIn)
            {
                signedIn = false;
                Autodesk.AutoCAD.ApplicationServices.Core.Application.RaiseSystemVariableChanged("ONLINEUSERNAME", true);
            }
        }

        public static bool IsLoginValid()
        {
            return signedIn;
        }

        public static string GetLoginUserName()
        {
            return signedIn ? userName : string.Empty;
        }

        /// <summary>
        /// Signs a request for the signed-in user as OAuth 1.0a (HMAC-SHA1, the account's consumer and
        /// token secrets) and returns the URL with the oauth_* query. Empty when nobody is signed in.
        /// </summary>
        public static string SignRequest(string url, IEnumerable<KeyValuePair<string, string>> requestParams, HttpMethod method,
            WebServiceRequestParsingMode parsingMode, string body, string contentType)
        {
            if (!signedIn)
            {
                return string.Empty;
            }
            var oauth = new SortedDictionary<string, string>(StringComparer.Ordinal)
            {
                { "oauth_consumer_key", consumerKey },
                { "oauth_nonce", Guid.NewGuid().ToString("N") },
                { "oauth_signature_method", "HMAC-SHA1" },
                { "oauth_timestamp", ((long)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalSeconds).ToString() },
                { "oauth_token", token },
                { "oauth_version", "1.0" },
            };
            var all = oauth.Concat(requestParams ?? Enumerable.Empty<KeyValuePair<string, string>>())
                .Select(p => Escape(p.Key) + "=" + Escape(p.Value)).OrderBy(p => p, StringComparer.Ordinal);
            string baseString = method.ToString().Substring(4).ToUpperInvariant() + "&" + Escape(url) + "&" + Escape(string.Join("&", all));
            using (var hmac = new HMACSHA1(Encoding.ASCII.GetBytes(Escape(consumerSecret) + "&" + Escape(tokenSecret))))
            {
                oauth["oauth_signature"] = Convert.ToBase64String(hmac.ComputeHash(Encoding.ASCII.GetBytes(baseString)));
            }
            return url + (url.Contains("?") ? "&" : "?") + string.Join("&", oauth.Select(p => p.Key + "=" + Escape(p.Value)));
        }

        /// <summary>RFC 3986 percent-encoding of the UTF-8 bytes (all but unreserved characters).</summary>
        private static string Escape(string value)
        {
            var result = new StringBuilder();
            foreach (byte b in Encoding.UTF8.GetBytes(value ?? string.Empty))
            {
                char c = (char)b;
                if ((c >= 'A' && c <= 'Z') || (c >= 'a' && c <= 'z') || (c >= '0' && c <= '9') || c == '-' || c == '.' || c == '_' || c == '~')
                    result.Append(c);
                else
                    result.Append('%').Append(b.ToString("X2"));
            }
            return result.ToString();
        }
    }

    public enum NavisworksFileType
    {
        Unknown,
        Database,
        Aggregate
    }

    public struct NavisworksFileInfo
    {
        public ulong fileSize;
        public bool hasModificationTime;
        public DateTime modificationTime;
        public string revisionId;
    }

    /// <summary>
    /// A reader of models named by URI. The host asks GetAggregateInfo what the URI is (one model or a
    /// set of models given as JSON), then for each model file GetFileInfo, OpenFile, ReadFile and CloseFile.
    /// </summary>
    public interface INavisworksFileProtocol
    {
        NavisworksFileType GetAggregateInfo(string filename, ref string aggregateJson);

        NavisworksFileInfo GetFileInfo(string filename);

        IntPtr OpenFile(string filename);

        bool ReadFile(IntPtr filehandle, ulong offset, ulong numbytes, byte[] bytes);

        void CloseFile(IntPtr filehandle);
    }

    public sealed class NavisworksServiceManager
    {
        private readonly Dictionary<string, INavisworksFileProtocol> protocols = new Dictionary<string, INavisworksFileProtocol>(StringComparer.OrdinalIgnoreCase);

        private NavisworksServiceManager()
        {
        }

        public static NavisworksServiceManager Host { get; } = new NavisworksServiceManager();

        /// <summary>Routes URIs of the scheme (e.g. "bim360" for bim360://...) to the handler.</summary>
        public void RegisterFileProtocol(string protocol, INavisworksFileProtocol handler)
        {
            protocols[protocol] = handler;
        }

        /// <summary>The handler registered for the URI's scheme, or null.</summary>
        internal INavisworksFileProtocol FindFileProtocol(string uri)
        {
            int colon = uri.IndexOf("://", StringComparison.Ordinal);
            INavisworksFileProtocol handler;
            return colon > 0 && protocols.TryGetValue(uri.Substring(0, colon), out handler) ? handler : null;
        }
    }
}
