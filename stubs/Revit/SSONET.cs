// Stand-in for CAD host B's sign-in component (not the host's account service): the user's session with
// the maker's account service, which add-ins ask for the signed-in user and for signed request strings.
// The stand-in host names the account to sign in (SetAccount); Login then signs it in (the host would ask
// in a window), Logout signs it out, and both tell the registered observers. SignRequest signs a URL as
// OAuth 1.0a (HMAC-SHA1) with the account's consumer and token secrets.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Autodesk.Revit.SSONET;

namespace Autodesk.Revit
{
    public enum HttpMethod { Get }

    /// <summary>ParseAll: the signed parameters only, as a query string.</summary>
    public enum ParsingMode { ParseAll }

    public class RequestParam
    {
        public RequestParam(string name, string value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; set; }
        public string Value { get; set; }
    }

    public class AdWebServicesBase
    {
        private static readonly AdWebServicesBase instance = new AdWebServicesBase();
        private readonly List<IAdWebServicesObserver> observers = new List<IAdWebServicesObserver>();
        private string userName, consumerKey, consumerSecret, token, tokenSecret;
        private bool loggedIn;

        public static AdWebServicesBase GetInstance()
        {
            return instance;
        }

        /// <summary>Host side: the account that the next Login signs in (null for none: Login fails).</summary>
        public void SetAccount(string userName, string consumerKey, string consumerSecret, string token, string tokenSecret)
        {
            this.userName = userName;
            this.consumerKey = consumerKey;
            this.consumerSecret = consumerSecret;
            this.token = token;
            this.tokenSecret = tokenSecret;
        }

        public bool IsLoggedIn()
        {
            return loggedIn;
        }

        public string GetLoginUserName()
        {
            return loggedIn ? userName : string.Empty;
        }

        public void AddObserver(IAdWebServicesObserver observer)
        {
            lock (observers)
            {
                observers.Add(observer);
            }
        }

        public void RemoveObserver(Guid id)
        {
            lock (observers)
            {
                observers.RemoveAll(o => o.GetId() == id);
            }
        }

        /// <summary>
        /// Signs <paramref name="url"/> with the parameters for the given method; empty when no one is
        /// signed in.
        /// </summary>
        public string SignRequest(string url, List<RequestParam> parameters, HttpMethod method, ParsingMode mode, string body, string contentType)
        {
            if (!loggedIn)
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
            // RFC 5849: the URL without its query, and its query with the other parameters.
            var uri = new Uri(url);
            var query = uri.Query.TrimStart('?').Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(p => p.Split(new[] { '=' }, 2))
                .Select(p => new RequestParam(Uri.UnescapeDataString(p[0]), p.Length > 1 ? Uri.UnescapeDataString(p[1]) : string.Empty));
            var all = oauth.Select(p => Escape(p.Key) + "=" + Escape(p.Value))
                .Concat(query.Concat(parameters ?? new List<RequestParam>()).Select(p => Escape(p.Name) + "=" + Escape(p.Value)))
                .OrderBy(p => p, StringComparer.Ordinal);
            var baseString = method.ToString().ToUpperInvariant() + "&" + Escape(uri.GetLeftPart(UriPartial.Path)) + "&" + Escape(string.Join("&", all));
            using (var hmac = new HMACSHA1(Encoding.ASCII.GetBytes(Escape(consumerSecret) + "&" + Escape(tokenSecret))))
            {
                oauth["oauth_signature"] = Convert.ToBase64String(hmac.ComputeHash(Encoding.ASCII.GetBytes(baseString)));
            }
            return string.Join("&", oauth.Select(p => p.Key + "=" + Escape(p.Value)));
        }

        internal bool SignIn()
        {
            if (string.IsNullOrEmpty(userName))
            {
                return false;
            }
            loggedIn = true;
            Notify(o => o.LoggedIn());
            return true;
        }

        internal bool SignOut()
        {
            if (!loggedIn || Observers().Any(o => !o.AboutToLogout()))
            {
                return false;
            }
            Notify(o => o.LoggingOut());
            loggedIn = false;
            Notify(o => o.LoggedOut());
            return true;
        }

        private IList<IAdWebServicesObserver> Observers()
        {
            lock (observers)
            {
                return observers.ToList();
            }
        }

        private void Notify(Action<IAdWebServicesObserver> call)
        {
            foreach (var observer in Observers())
            {
                call(observer);
            }
        }

        private static string Escape(string value)
        {
            return Uri.EscapeDataString(value ?? string.Empty);
        }
    }

    public class AdWebServicesBaseUI
    {
        private static readonly AdWebServicesBaseUI instance = new AdWebServicesBaseUI();

        public static AdWebServicesBaseUI GetInstance()
        {
            return instance;
        }

        /// <summary>Signs in the account the host names; false when it names none.</summary>
        public bool Login()
        {
            return AdWebServicesBase.GetInstance().IsLoggedIn() || AdWebServicesBase.GetInstance().SignIn();
        }

        public bool Logout()
        {
            return AdWebServicesBase.GetInstance().SignOut();
        }
    }
}

namespace Autodesk.Revit.SSONET
{
    public interface IAdWebServicesObserver
    {
        bool AboutToLogout();
        void AccountCreated();
        Guid GetId();
        void LoggedIn();
        void LoggedOut();
        void LoggingOut();
        void ServerChanged();
        void TokenRefreshed();
    }
}
