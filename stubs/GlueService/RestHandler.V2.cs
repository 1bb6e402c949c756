// Stand-in for the web service (not the real service): the V2 calls ("<area>/v1/<call>.json"), with
// api_key/timestamp/sig and auth_token in the query or the form body.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace GlueService
{
    public partial class RestHandler
    {
        private void HandleV2(string path)
        {
            CheckSignature(Param("api_key"), Param("timestamp"), Param("sig"));
            switch (path)
            {
                case "security/v1/login":
                    Login();
                    return;
                case "security/v1/authenticate":
                    Authenticate();
                    return;
                case "system/v1/health":
                    WriteJson(new { status = "OK", server_time = V2Date(DateTime.UtcNow) });
                    return;
            }

            session = RequireSession(Param("auth_token"));
            switch (path)
            {
                case "security/v1/logout":
                    state.EndSession(session.Token);
                    WriteJson(new { auth_token_age = ((int)(DateTime.UtcNow - session.Created).TotalSeconds).ToString(CultureInfo.InvariantCulture) });
                    return;
                case "security/v1/generate_offline_token":
                    var offlineToken = Guid.NewGuid().ToString("N");
                    WriteJson(new { offline_token = offlineToken, token_hash = Md5Hex(offlineToken + Param("request_id") + Param("user_environment")) });
                    return;
                case "user/v1/info":
                    UserInfo();
                    return;
                case "user/v1/companies":
                    UserCompanies();
                    return;
                case "project/v1/list":
                    ProjectList();
                    return;
                case "project/v1/info":
                    WriteJson(ProjectJson(FindProject(Param("project_id"))));
                    return;
                case "project/v1/thumbnail":
                    var project = FindProject(Param("project_id"));
                    WriteFile(MakeThumbnail(project.Id, Param("size")), project.Created, "image/bmp");
                    return;
                case "model/v1/list":
                    ModelList();
                    return;
                case "model/v2/info":
                    ModelInfoV2();
                    return;
                case "model/v1/download":
                case "model/v1/thumbnail":
                    Model model;
                    var version = FindModelVersionV2(out model);
                    if (path == "model/v1/download")
                        WriteFile(version.Data, version.Created, "application/octet-stream");
                    else
                        WriteFile(MakeThumbnail(version.Id, Param("size")), version.Created, "image/bmp");
                    return;
            }
            throw new RestError(404, "Unknown call: " + path);
        }

        private void Login()
        {
            string error;
            var user = state.CheckLogin(Param("login_name"), Param("password"), out error);
            if (user == null)
                throw new RestError(401, error);
            StartSession(user, Param("company_id"));
            WriteJson(new
            {
                auth_token = session.Token,
                user_id = user.Id.ToString(),
                account_id = session.Account.Id.ToString(),
                account_hostname = session.Account.Host
            });
        }

        /// <summary>
        /// Sign-in with a request signed by the host's sign-in component: OAuth 1.0a over GET or POST of
        /// this service's base address, sent as the whole signed URL or as its query only.
        /// </summary>
        private void Authenticate()
        {
            var text = Param("signed_header") ?? "";
            Uri signed;
            if (!Uri.TryCreate(text, UriKind.Absolute, out signed))
                signed = new Uri(server.Prefix + "?" + text.TrimStart('?'));
            User user;
            var oauth = OAuthVerifier.ParseQuery(signed.Query).GroupBy(p => p.Key).ToDictionary(g => g.Key, g => g.First().Value);
            // The signed text does not say its method: hosts A and B sign a GET, host C a POST.
            if (!(OAuthVerifier.Verify(state, "GET", signed, oauth, out user) || OAuthVerifier.Verify(state, "POST", signed, oauth, out user))
                || user == null)
                throw new RestError(401, "Invalid signed header");
            if (user.Locked)
                throw new RestError(401, "User is locked");
            StartSession(user, Param("company_id"));
            WriteJson(new
            {
                auth_token = session.Token,
                user_id = user.Id.ToString(),
                company_list = new { list = Companies(user) },
                account_id = session.Account.Id.ToString(),
                account_hostname = session.Account.Host
            });
        }

        /// <summary>Opens a session in the named account, or the user's first one when none is named.</summary>
        private void StartSession(User user, string host)
        {
            var account = state.FindAccount(string.IsNullOrEmpty(host) ? user.Accounts.FirstOrDefault() : host);
            if (account == null)
                throw new RestError(400, "Invalid company_id: " + host);
            if (!user.Accounts.Any(a => string.Equals(a, account.Host, StringComparison.OrdinalIgnoreCase)))
                throw new RestError(403, "User is not a member of company " + account.Host);
            session = state.CreateSession(user, account);
        }

        private List<object> Companies(User user)
        {
            return user.Accounts.Select(h => state.FindAccount(h)).Where(a => a != null).Select(a => (object)new
            {
                company_id = a.Host,
                company_name = a.Name,
                user_type = user.UserType,
                company_guid = a.Id.ToString()
            }).ToList();
        }

        private User FindUserV2(string userId, string loginName)
        {
            User user = null;
            var id = ParseGuid(userId);
            lock (state.Sync)
            {
                if (id != null)
                    user = state.Users.FirstOrDefault(u => u.Id == id);
                else if (!string.IsNullOrEmpty(loginName))
                    user = state.FindUser(loginName);
                else if (string.IsNullOrEmpty(userId))
                    user = session.User;
            }
            if (user == null)
                throw new RestError(404, "User not found");
            return user;
        }

        private void UserInfo()
        {
            var user = FindUserV2(Param("user_id"), Param("login_name"));
            WriteJson(new
            {
                user_id = user.Id.ToString(),
                login_name = user.LoginName,
                email = user.Email,
                first_name = user.FirstName,
                last_name = user.LastName
            });
        }

        private void UserCompanies()
        {
            var user = FindUserV2(null, Param("login_name"));
            WriteJson(new { list = Companies(user) });
        }

        private object ProjectJson(Project project)
        {
            return new
            {
                project_id = project.Id.ToString(),
                project_name = project.Name,
                company_id = project.AccountHost,
                created_date = V2Date(project.Created),
                modify_date = V2Date(project.Created)
            };
        }

        private static void Page(string pageText, string sizeText, int total, int defaultSize, out int page, out int size)
        {
            if (!int.TryParse(pageText, out page) || page < 1)
                page = 1;
            if (!int.TryParse(sizeText, out size) || size < 1)
                size = defaultSize;
        }

        private void ProjectList()
        {
            List<Project> projects;
            var term = Param("sterm") ?? "";
            lock (state.Sync)
            {
                projects = state.Projects
                    .Where(p => string.Equals(p.AccountHost, session.Account.Host, StringComparison.OrdinalIgnoreCase))
                    .Where(p => p.Name.IndexOf(term, StringComparison.OrdinalIgnoreCase) >= 0)
                    .OrderBy(p => p.Name, StringComparer.OrdinalIgnoreCase).ToList();
            }
            int page, size;
            Page(Param("page"), Param("page_size"), projects.Count, 20, out page, out size);
            WriteJson(new
            {
                page = page,
                page_size = size,
                total_result_size = projects.Count,
                more_pages = page * size < projects.Count ? 1 : 0,
                project_list = projects.Skip((page - 1) * size).Take(size).Select(ProjectJson).ToList()
            });
        }

        private object ModelJsonV2(Model model, ModelVersion version)
        {
            return new
            {
                company_id = session.Account.Host,
                project_id = model.ProjectId.ToString(),
                model_id = model.Id.ToString(),
                model_version = version.Number,
                model_version_id = version.Id.ToString(),
                model_name = model.Name,
                created_by = LoginOf(version.CreatedBy),
                created_date = V2Date(model.Versions[0].Created),
                modified_by = LoginOf(version.CreatedBy),
                modified_date = V2Date(version.Created),
                parent_folder_id = model.FolderId == null ? "" : model.FolderId.ToString(),
                is_merged_model = model.Merged ? 1 : 0,
                file_parsed_status = 1
            };
        }

        private string LoginOf(Guid userId)
        {
            var user = state.Users.FirstOrDefault(u => u.Id == userId);
            return user == null ? "" : user.LoginName;
        }

        private void ModelList()
        {
            var project = FindProject(Param("project_id"));
            var type = Param("model_type");
            List<Model> models;
            lock (state.Sync)
            {
                models = state.Models.Where(m => m.ProjectId == project.Id)
                    .Where(m => string.IsNullOrEmpty(type) || m.Merged == (type == "MERGED"))
                    .OrderBy(m => m.Name, StringComparer.OrdinalIgnoreCase).ToList();
            }
            int page, size;
            Page(Param("page"), Param("page_size"), models.Count, 50, out page, out size);
            WriteJson(new
            {
                model_list = models.Skip((page - 1) * size).Take(size).Select(m => ModelJsonV2(m, m.Latest)).ToList(),
                page = page,
                page_size = size,
                total_result_size = models.Count,
                more_pages = page * size < models.Count ? 1 : 0
            });
        }

        /// <summary>The version named by version_id, else the latest of model_id.</summary>
        private ModelVersion FindModelVersionV2(out Model model)
        {
            if (!string.IsNullOrEmpty(Param("version_id")))
            {
                var version = FindVersion(Param("version_id"), out model);
                if (!string.IsNullOrEmpty(Param("model_id")) && ParseGuid(Param("model_id")) != model.Id)
                    throw new RestError(404, "Model version not found: " + Param("version_id"));
                return version;
            }
            model = FindModel(Param("model_id"));
            return model.Latest;
        }

        private void ModelInfoV2()
        {
            Model model;
            var version = FindModelVersionV2(out model);
            var info = Newtonsoft.Json.Linq.JObject.FromObject(ModelJsonV2(model, version));
            info["version_history"] = Newtonsoft.Json.Linq.JArray.FromObject(model.Versions.Select(v => new
            {
                model_version = v.Number,
                model_version_id = v.Id.ToString(),
                created_by = LoginOf(v.CreatedBy),
                created_date = V2Date(v.Created)
            }));
            WriteJson(info);
        }
    }
}
