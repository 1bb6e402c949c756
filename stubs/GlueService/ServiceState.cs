// Stand-in for the web service (not the real service): its in-memory state. Accounts, users and the
// first projects come from users.json; everything else (sessions, folders, models, versions, uploads)
// is made by the calls. Partial: the SOAP half adds its own members in its own file.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json;

namespace GlueService
{
    /// <summary>
    /// Holds the service's in-memory state: Load reads accounts, users, projects, API keys and
    /// consumers from a JSON file and gives each user or project that lacks an id a new one, while
    /// sessions, folders, models and uploads start empty and fill only through calls; account and
    /// user lookups ignore case, and the lookups and session changes take the Sync lock.
    /// </summary>
    public class Account
    {
        [JsonProperty("id")] public Guid Id { get; set; }
        [JsonProperty("host")] public string Host { get; set; }
        [JsonProperty("name")] public string Name { get; set; }
    }

    public class User
    {
        [JsonProperty("id")] public Guid Id { get; set; }
        [JsonProperty("login_name")] public string LoginName { get; set; }
        [JsonProperty("password")] public string Password { get; set; }
        [JsonProperty("email")] public string Email { get; set; }
        [JsonProperty("first_name")] public string FirstName { get; set; }
        [JsonProperty("last_name")] public string LastName { get; set; }
        [JsonProperty("language")] public string Language { get; set; }
        [JsonProperty("country_code")] public string CountryCode { get; set; }
        [JsonProperty("locked")] public bool Locked { get; set; }
        /// <summary>Host names of the accounts (companies) the user belongs to.</summary>
        [JsonProperty("accounts")] public List<string> Accounts { get; set; } = new List<string>();
        [JsonProperty("user_type")] public string UserType { get; set; } = "USER";
        /// <summary>The user's access token at the sign-in service and its secret.</summary>
        [JsonProperty("oauth_token")] public string OAuthToken { get; set; }
        [JsonProperty("oauth_token_secret")] public string OAuthTokenSecret { get; set; }
    }

    /// <summary>A key/secret pair: REST API keys (request signatures) and OAuth consumers.</summary>
    public class KeyPair
    {
        [JsonProperty("key")] public string Key { get; set; }
        [JsonProperty("secret")] public string Secret { get; set; }
    }

    public class Session
    {
        public string Token { get; set; }
        public User User { get; set; }
        public Account Account { get; set; }
        public DateTime Created { get; set; }
    }

    public class Project
    {
        [JsonProperty("id")] public Guid Id { get; set; }
        [JsonProperty("account")] public string AccountHost { get; set; }
        [JsonProperty("name")] public string Name { get; set; }
        public DateTime Created { get; set; } = DateTime.UtcNow;
        public Guid CreatedBy { get; set; }
    }

    public class Folder
    {
        public Guid Id { get; set; }
        public Guid ProjectId { get; set; }
        public Guid? ParentId { get; set; }
        public string Name { get; set; }
        /// <summary>single_model or merged_model.</summary>
        public string Type { get; set; }
        public DateTime Created { get; set; }
        public Guid CreatedBy { get; set; }
    }

    public class ModelVersion
    {
        public Guid Id { get; set; }
        public int Number { get; set; }
        public byte[] Data { get; set; }
        public string ContentType { get; set; }
        public DateTime Created { get; set; }
        public Guid CreatedBy { get; set; }
        /// <summary>Merged models: the definition as sent (JSON).</summary>
        public string Definition { get; set; }
    }

    public class Model
    {
        public Guid Id { get; set; }
        public Guid ProjectId { get; set; }
        public Guid? FolderId { get; set; }
        public string Name { get; set; }
        public bool Merged { get; set; }
        public List<ModelVersion> Versions { get; } = new List<ModelVersion>();
        public ModelVersion Latest { get { return Versions[Versions.Count - 1]; } }
    }

    /// <summary>A chunked upload in progress: the bytes so far and what to do on commit.</summary>
    public class Upload
    {
        public Guid Id { get; set; }
        public Session Session { get; set; }
        public Guid ProjectId { get; set; }
        public Guid? ModelId { get; set; }
        public string Metadata { get; set; }
        public bool Merged { get; set; }
        public bool ByName { get; set; }
        public string ContentType { get; set; }
        public long TotalLength { get; set; }
        public MemoryStream Data { get; } = new MemoryStream();
    }

    public partial class ServiceState
    {
        /// <summary>Lock for every read and write of the state.</summary>
        public readonly object Sync = new object();

        [JsonProperty("accounts")] public List<Account> Accounts { get; set; } = new List<Account>();
        [JsonProperty("users")] public List<User> Users { get; set; } = new List<User>();
        [JsonProperty("projects")] public List<Project> Projects { get; set; } = new List<Project>();
        [JsonProperty("api_keys")] public List<KeyPair> ApiKeys { get; set; } = new List<KeyPair>();
        [JsonProperty("consumers")] public List<KeyPair> Consumers { get; set; } = new List<KeyPair>();

        public Dictionary<string, Session> Sessions { get; } = new Dictionary<string, Session>();
        public List<Folder> Folders { get; } = new List<Folder>();
        public List<Model> Models { get; } = new List<Model>();
        public Dictionary<Guid, Upload> Uploads { get; } = new Dictionary<Guid, Upload>();

        public static ServiceState Load(string dataFile)
        {
            var state = JsonConvert.DeserializeObject<ServiceState>(File.ReadAllText(dataFile));
            foreach (var user in state.Users.Where(u => u.Id == Guid.Empty)) user.Id = Guid.NewGuid();
            foreach (var project in state.Projects.Where(p => p.Id == Guid.Empty)) project.Id = Guid.NewGuid();
            return state;
        }

        public Account FindAccount(string host)
        {
            lock (Sync)
            {
                return Accounts.FirstOrDefault(a => string.Equals(a.Host, host, StringComparison.OrdinalIgnoreCase));
            }
        }

        public User FindUser(string loginName)
        {
            lock (Sync)
            {
                return Users.FirstOrDefault(u => string.Equals(u.LoginName, loginName, StringComparison.OrdinalIgnoreCase));
            }
        }

        /// <summary>
        /// Checks a sign-in. Returns null and the reason on failure: unknown user or wrong password,
        /// locked user, or a user that is not a member of the account.
        /// </summary>
        public User CheckLogin(string loginName, string password, out string error)
        {
            var user = FindUser(loginName);
            if (user == null || user.Password != password)
            {
                error = "Invalid login name or password";
                return null;
            }
            if (user.Locked)
            {
                error = "User is locked";
                return null;
            }
            error = null;
            return user;
        }

        public Session CreateSession(User user, Account account)
        {
            var session = new Session { Token = Guid.NewGuid().ToString("N"), User = user, Account = account, Created = DateTime.UtcNow };
            lock (Sync)
            {
                Sessions[session.Token] = session;
            }
            return session;
        }

        public Session FindSession(string token)
        {
            if (string.IsNullOrEmpty(token)) return null;
            lock (Sync)
            {
                Session session;
                return Sessions.TryGetValue(token, out session) ? session : null;
            }
        }

        public bool EndSession(string token)
        {
            lock (Sync)
            {
                return Sessions.Remove(token);
            }
        }
    }
}
