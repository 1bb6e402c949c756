// Stand-in for the sign-in service (not the real service): answers the paths the sign-in client
// calls (user profile, validate user, validate authorization, create user), each request checked
// for its OAuth signature (consumers and user tokens from users.json).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Web;
using System.Xml.Linq;
using Newtonsoft.Json;

namespace GlueService
{
    public class OxygenHandler
    {
        private readonly ServiceState state;

        public OxygenHandler(ServiceState state)
        {
            this.state = state;
        }

        public void Handle(HttpListenerContext context)
        {
            var request = context.Request;
            string body;
            using (var reader = new StreamReader(request.InputStream, Encoding.UTF8))
            {
                body = reader.ReadToEnd();
            }

            var authorization = request.Headers["Authorization"] ?? "";
            User signer;
            if (!authorization.StartsWith("OAuth ", StringComparison.OrdinalIgnoreCase)
                || !OAuthVerifier.Verify(state, request.HttpMethod, request.Url, OAuthVerifier.ParseHeader(authorization.Substring(6)), out signer))
            {
                GlueServer.WriteText(context, 401, "Invalid OAuth signature");
                return;
            }

            var path = request.Url.AbsolutePath;
            const string userPath = "/api/accounts/v1/user";
            if (request.HttpMethod == "GET" && path.StartsWith(userPath + "/", StringComparison.OrdinalIgnoreCase))
            {
                var id = Uri.UnescapeDataString(path.Substring(userPath.Length + 1));
                var user = id == "@me" ? signer : state.Users.FirstOrDefault(u => u.Id.ToString() == id || u.LoginName == id);
                if (user == null)
                {
                    GlueServer.WriteText(context, 404, "User not found");
                    return;
                }
                WriteJson(context, UserJson(user));
            }
            else if (request.HttpMethod == "POST" && path.Equals("/api/validate/v1/user", StringComparison.OrdinalIgnoreCase))
            {
                var form = HttpUtility.ParseQueryString(body);
                string error;
                var user = state.CheckLogin(form["username"], form["password"], out error);
                if (user == null)
                {
                    GlueServer.WriteText(context, 401, error);
                    return;
                }
                WriteJson(context, UserJson(user));
            }
            else if (request.HttpMethod == "POST" && path.Equals("/api/oauth/v1/ValidateAuthorization", StringComparison.OrdinalIgnoreCase))
            {
                var form = HttpUtility.ParseQueryString(body);
                Uri signed;
                User user = null;
                var oauth = Uri.TryCreate(form["requestUrl"], UriKind.Absolute, out signed)
                    ? OAuthVerifier.ParseQuery(signed.Query).GroupBy(p => p.Key).ToDictionary(g => g.Key, g => g.First().Value)
                    : new Dictionary<string, string>();
                var valid = signed != null && OAuthVerifier.Verify(state, form["httpMethod"] ?? "POST", signed, oauth, out user);
                string consumerKey;
                oauth.TryGetValue("oauth_consumer_key", out consumerKey);
                WriteJson(context, new
                {
                    TokenValidationResult = new
                    {
                        IsValid = valid,
                        UserId = valid && user != null ? user.Id.ToString() : null,
                        ConsumerKey = valid ? consumerKey : null
                    }
                });
            }
            else if (request.HttpMethod == "POST" && path.Equals(userPath, StringComparison.OrdinalIgnoreCase))
            {
                CreateUsers(context, body);
            }
            else
            {
                GlueServer.WriteText(context, 404, "Not found");
            }
        }

        /// <summary>Users/UserList/User{UserName, Password, Email, Profile{FirstName, LastName, ...}}.</summary>
        private void CreateUsers(HttpListenerContext context, string body)
        {
            var created = new List<object>();
            foreach (var element in XDocument.Parse(body).Descendants("User"))
            {
                Func<XElement, string, string> text = (e, n) => e == null || e.Element(n) == null ? "" : e.Element(n).Value;
                var profile = element.Element("Profile");
                var user = new User
                {
                    Id = Guid.NewGuid(),
                    LoginName = text(element, "UserName"),
                    Password = text(element, "Password"),
                    Email = text(element, "Email"),
                    FirstName = text(profile, "FirstName"),
                    LastName = text(profile, "LastName"),
                    Language = text(profile, "Language"),
                    CountryCode = text(profile, "CountryCode")
                };
                if (string.IsNullOrEmpty(user.LoginName) || string.IsNullOrEmpty(user.Password) || string.IsNullOrEmpty(user.Email))
                {
                    GlueServer.WriteText(context, 400, "UserName, Password and Email are required");
                    return;
                }
                lock (state.Sync)
                {
                    if (state.FindUser(user.LoginName) != null)
                    {
                        GlueServer.WriteText(context, 409, "User name already taken: " + user.LoginName);
                        return;
                    }
                    state.Users.Add(user);
                }
                created.Add(UserJson(user));
            }
            WriteJson(context, new { UserList = created });
        }

        private static object UserJson(User user)
        {
            return new
            {
                Id = user.Id.ToString(),
                UserName = user.LoginName,
                Email = user.Email,
                Profile = new { FirstName = user.FirstName, LastName = user.LastName, Language = user.Language, CountryCode = user.CountryCode }
            };
        }

        private static void WriteJson(HttpListenerContext context, object value)
        {
            GlueServer.WriteText(context, 200, JsonConvert.SerializeObject(value), "application/json; charset=utf-8");
        }
    }
}
