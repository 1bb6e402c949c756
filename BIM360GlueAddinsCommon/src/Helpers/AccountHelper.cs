/*
 * Signs the add-in user in and out of BIM 360 Glue and loads account details, keeping sign-in
 * state in the static PluginData and saving the chosen region and host through StorageManager. A
 * sign-in usually runs InitializeGluePlugin to get credentials from an SSO provider. It then runs
 * GetUserHostsByUserId to list the user's hosts, and LoginForSingleSignInToCompany to authenticate
 * against one host with the stored OAuth token and fill the account from GetUserById.
 * LoginForSingleSignIn and LoginByUri reuse a stored or URI-given region and host so no host has
 * to be chosen. Logout ends the OAuth token and the web-service session and clears PluginData.
 */
using Autodesk.Bim360.Glue.Rest.Client.Endpoints.V2;
using BIM360GlueAddinsCommon.Entities;
using BIM360GlueAddinsCommon.Properties;
using BIM360GlueAddinsCommon.Rest;
using BIM360GlueAddinsCommon.Utilities;
using BIM360GlueAddinsCommon.WebService;
using BIM360GlueAddinsCommon.Windows;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Reflection;
using System.ServiceModel;
using System.Windows.Input;

namespace BIM360GlueAddinsCommon.Helpers
{
    public class AccountHelper
    {
        /// <summary>
        /// Free-trial URL built on the first AccessFreeTrialSite call and reused for the rest of
        /// the process, so the host product is detected only once.
        /// </summary>
        private static string freeTrialUrl;

        #region Login

        /// <summary>
        /// Gets credentials into PluginData.CurrentAccount from the SSO provider. It returns true
        /// at once, changing nothing, when a Glue session already exists. Otherwise it clears
        /// stored plugin information first, so a false result leaves the account empty. A null
        /// provider falls back to NoSSOProvider. With isSilent, an invalid login returns false
        /// without calling provider.Login, so no prompt is shown.
        /// </summary>
        public static bool InitializeGluePlugin(ISSOProvider provider, bool isSilent = false)
        {
            if (PluginData.IsGlueLogin)
            {
                return true;
            }
            PluginData.ClearInformation();

            if (provider == null)
            {
                provider = new NoSSOProvider();
            }

            if (!provider.IsLoginValid && isSilent)
            {
                return false;
            }

            if (!provider.IsLoginValid)
            {
                provider.Login();
            }
            if (provider.IsLoginValid)
            {
                PluginData.CurrentAccount.Password = provider.Password;
                PluginData.NextState = State.Hosts;
                PluginData.CurrentAccount.Username = provider.CurrentUserName;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Verify a user id is exist.
        /// </summary>
        /// <param name="userId">User id need to be verified.</param>
        /// <returns>True if the user is existed; otherwise false.</returns>
        public static bool LoginForSingleSignIn(string userId)
        {
            // An existing Glue session returns true at once without touching the account or the
            // cursor.
            if (PluginData.IsGlueLogin)
            {
                return true;
            }
            UserFeedback.SetWaitCursor(true);
            // An empty id clears both credentials before the message, so no earlier user name or
            // password stays in the account.
            if (string.IsNullOrEmpty(userId))
            {
                PluginData.CurrentAccount.Password = string.Empty;
                PluginData.CurrentAccount.Username = string.Empty;
                
                UserFeedback.Show2(Resources.Login_Username_Type, Resources.Bim360Glue);
                return false;
            }

            // Set current login account here.
            PluginData.CurrentAccount.Username = userId;

            // Both a stored region and a stored host are needed to sign in straight to the last
            // host. If either is missing, the method only records the user name and returns true
            // without authenticating.
            var region = StorageManager.GetRegion();
            var host = StorageManager.GetHost();

            if (region.HasValue && host != null)
            {
                PluginData.Region = region.Value;

                try
                {
                    PluginData.CurrentAccount.Hosts = GetUserHostsByUserId(userId);
                }
                catch (Exception)
                {
                    // Dropping the stored region makes the next call take the path without
                    // automatic sign-in, even though the stored host is kept.
                    StorageManager.RemoveRegion();
                    return false;
                }

                // The result of authenticating against the stored host becomes this method's
                // result.
                var hostResult = new Host { Id = host };
                PluginData.NextState = State.None;
                PluginData.CurrentAccount.Username = userId;
                PluginData.SelectedHost = host;
                return LoginForSingleSignInToCompany(hostResult, userId);
            }

            // IsLogin is set here while IsGlueLogin stays false: the user is known but has no Glue
            // session yet.
            PluginData.IsLogin = true;
            PluginData.CurrentAccount.Username = userId;
            PluginData.NextState = State.Hosts;
            UserFeedback.SetWaitCursor(false);
            return true;
        }

        /// <summary>
        /// Opens the free-trial page in the default browser, with the tool query value chosen by
        /// which add-in assembly is loaded in the current AppDomain. Assemblies are checked in the
        /// order AutoCAD, Revit, Navisworks, and the first match wins; with no match the query
        /// value is left empty. A failure to start the browser is shown to the user, not thrown.
        /// </summary>
        public static void AccessFreeTrialSite()
        {
            string baseUrl = AppConstant.ApplicationBaseUrl;
            // Adds a trailing slash only when it is missing, so base values with and without one
            // give the same URL.
            baseUrl = baseUrl.EndsWith("/") ? baseUrl : baseUrl + "/";
            var url = baseUrl + "FreeTrial?tool=";

            if (string.IsNullOrEmpty(AccountHelper.freeTrialUrl))
            {
                Assembly[] assemblies = AppDomain.CurrentDomain.GetAssemblies();

                // Matching is a case-insensitive substring test, done by upper-casing each
                // manifest module name.
                if (assemblies.Where(x => x.ManifestModule.Name.ToUpper().Contains("BIM360GLUEAUTOCAD")).Count() > 0)
                {
                    AccountHelper.freeTrialUrl = url + "ACAD";
                }
                else if (assemblies.Where(x => x.ManifestModule.Name.ToUpper().Contains("BIM360GLUEREVIT")).Count() > 0)
                {
                    AccountHelper.freeTrialUrl = url + "RVT";
                }
                else if (assemblies.Where(x => x.ManifestModule.Name.ToUpper().Contains("BIM360GLUENAVISWORKS")).Count() > 0)
                {
                    AccountHelper.freeTrialUrl = url + "NW";
                }
                else
                {
                    AccountHelper.freeTrialUrl = url;
                }
            }

            string path = Utility.GetDefaultBrowserPath();

            try
            {
                Process.Start(path, AccountHelper.freeTrialUrl);
            }
            catch (Exception e)
            {
                UserFeedback.Show2(e.Message, Resources.Bim360Glue);
            }
        }

        /// <summary>
        /// Signs in to the region and host named in a BIM 360 URI. A URI without both shows a
        /// message and changes nothing. An existing session to a different region or host (host
        /// compared ignoring case) is marked ended so a new sign-in runs. A session to the same
        /// place is kept, and nothing else is done.
        /// </summary>
        public static void LoginByUri(string uri, ISSOProvider provider)
        {
            RegionType? regionFromUri = Bim360UriHelper.GetRegionFromUri(uri);
            string hostFromUri = Bim360UriHelper.GetHostFromUri(uri);

            if (regionFromUri == null || hostFromUri == null)
            {
                UserFeedback.Show2(Resources.ModelNameIsNotValid, Resources.Bim360Glue);
                return;
            }

            // Check whether the info is change
            if (PluginData.IsGlueLogin)
            {
                if (regionFromUri != PluginData.Region ||
                    string.Compare(hostFromUri, PluginData.SelectedHost, StringComparison.OrdinalIgnoreCase) != 0)
                {
                    PluginData.IsGlueLogin = false;
                }
            }

            // should do login if IsGlueLogin == false
            if (!PluginData.IsGlueLogin)
            {
                // Login GlueDataEngine and get host list
                if (InitializeGluePlugin(provider, false))
                {
                    PluginData.Region = (RegionType)regionFromUri;
                    // GetUserHostsByUserId rethrows after showing its message, so a failed host
                    // lookup leaves this method through an exception.
                    PluginData.CurrentAccount.Hosts = GetUserHostsByUserId(PluginData.CurrentAccount.Username);
                    var host = new Host { Id = hostFromUri };
                    // The result of the company sign-in is not returned; success or failure shows
                    // only in PluginData and the messages shown.
                    LoginForSingleSignInToCompany(host, provider.CurrentUserName);
                }
            }
            
        }

        /// <summary>
        /// Authenticate user.
        /// </summary>
        /// <param name="host">host</param>
        /// <param name="userId">User name</param>
        /// <returns>True if authentication is successful; otherwise, false.</returns>
        public static bool LoginForSingleSignInToCompany(Host host, string userId)
        {
            // An existing Glue session short-circuits with true and skips authentication;
            // otherwise PluginData.IsLogin is overwritten with the outcome.
            if (PluginData.IsGlueLogin)
            {
                return true;
            }
            bool isLogin = LoginForSingleSignInToCompany_Internal(userId, host.Id);
            PluginData.IsLogin = isLogin;
            return isLogin;
        }

        /// <summary>
        /// Authenticate user.
        /// </summary>
        /// <param name="userId">User name</param>
        /// <param name="company">company</param>
        /// <returns>True if authentication is successful; otherwise, false.</returns>
        private static bool LoginForSingleSignInToCompany_Internal(string userId, string company)
        {
            // An empty host or user is rejected as wrong credentials before any state is touched.
            if (string.IsNullOrEmpty(company) || string.IsNullOrEmpty(userId))
            {
                UserFeedback.Show2(Resources.User_Wrong_Credentials_Message, Resources.Bim360Glue);
                return false;
            }

            // Credentials and host are written into PluginData before the service call. The
            // exception handlers below clear only SelectedHost again, so the user name and
            // password stay set.
            PluginData.CurrentAccount.Username = userId;
            PluginData.CurrentAccount.Password = PluginData.SSOProvider.Password;
            PluginData.SelectedHost = company;

            try
            {
                using (Service service = PluginData.CreateService())
                {
                    string errorMessage = string.Empty;
                    int userType = 0;
                    string token = AppConstant.oAuthToken;
                    // Authentication uses the REST OAuth token, not the password. Without a token
                    // the stored host is removed, so LoginForSingleSignIn will not try that host
                    // again.
                    if(string.IsNullOrEmpty(token))
                    {
                        StorageManager.RemoveHost();
                        UserFeedback.Show2(Resources.Fail_To_Login_By_OAuth, Resources.Bim360Glue);
                        return false;
                    }
                    // A non-empty errorMessage is handled first and ends the sign-in, even if a
                    // session string also came back.
                    string loginSession = service.AuthenticateUserByRestAuthNToken(company, token, AppConstant.RestAPIKey, PluginInformation.Version, out errorMessage);
                    // An error text other than these two is shown, and the sign-in fails.
                    if (!string.IsNullOrEmpty(errorMessage))
                    {
                        // Show the message.
                        if (errorMessage.ToString().ToLower() == "lf")
                        {
                            PluginData.IsLogin = false;
                            PluginData.IsGlueLogin = false;
                            UserFeedback.Show2(Resources.User_Wrong_Credentials_Message, Resources.Bim360Glue);
                            StorageManager.RemoveHost();
                            return false;
                        }
                        else if (errorMessage.ToString().ToLower() == "locked")
                        {
                            PluginData.IsLogin = false;
                            PluginData.IsGlueLogin = false;
                            UserFeedback.Show2(Resources.User_Account_Locked_Message, Resources.Bim360Glue);
                            StorageManager.RemoveHost();
                            return false;
                        }
                        else
                        {
                            UserFeedback.Show2(errorMessage, Resources.Bim360Glue);
                            return false;
                        }
                    }
                    else if (!string.IsNullOrEmpty(loginSession))
                    {
                        // CurrentAccount.ID is whatever the account already held. GetUserById
                        // overwrites the account fields from the first returned row, so UserType
                        // is read only after that call.
                        GetUserById(loginSession, PluginData.CurrentAccount.ID);
                        userType = (int)PluginData.CurrentAccount.UserType;
                        PluginData.IsSessionClosedOrTimedOut = false;
                        PluginData.CurrentAccount.SessionId = loginSession;
                        // User type values 0 and 4 count as admin.
                        PluginData.CurrentAccount.IsAdmin = userType == 0 || userType == 4;

                        // Add the company into current account if it is not in the host list
                        if (!string.IsNullOrEmpty(company) && !IsInCurrentHostList(PluginData.CurrentAccount.Hosts, company))
                        {
                            var host = new Host();
                            host.Id = company;
                            PluginData.CurrentAccount.Hosts.Add(host);
                        }

                        PluginData.IsLogin = true;
                        PluginData.IsGlueLogin = true;
                        PluginData.NextState = State.None;
                    }

                    // Reached with or without a session, so the host is saved and true returned
                    // whenever no error came back.
                    StorageManager.StoreHost(PluginData.SelectedHost);
                    return true;
                }
            }
            catch (System.Net.WebException)
            {
                // Network failures get a generic connection message. Both handlers reset the login
                // flags and remove the selected and stored host.
                PluginData.IsLogin = false;
                PluginData.IsGlueLogin = false;
                PluginData.SelectedHost = string.Empty;
                StorageManager.RemoveHost();
                UserFeedback.Show2(Resources.Connection_Error, Resources.Bim360Glue);
                return false;
            }
            catch (System.Exception ex)
            {
                PluginData.IsLogin = false;
                PluginData.IsGlueLogin = false;
                PluginData.SelectedHost = string.Empty;
                StorageManager.RemoveHost();
                UserFeedback.Show2(ex.Message, Resources.Bim360Glue);
                return false;
            }
        }

        // Get user hosts from server of the user.
        public static List<Host> GetUserHostsByUserId(string userId)
        {
            // Returns the user's hosts from the REST service with duplicates removed ignoring
            // case, keeping the first spelling seen: ["Acme", "ACME"] yields one host with Id
            // "Acme". A null or empty reply gives an empty list. Any failure is shown as a
            // connection message and then rethrown.
            Dictionary<string, Host> hosts = new Dictionary<string, Host>(StringComparer.OrdinalIgnoreCase);
            try
            {
                string[] values = null;
                values = RestUtility.RestGetHostsByUserName(userId);
                if (values != null && values.Length > 0)
                {
                    foreach (string val in values)
                    {
                        if (!hosts.ContainsKey(val))
                        {
                            hosts[val] = new Host() { Id = val };
                        }
                    }
                }
            }
            catch (Exception)
            {
                UserFeedback.Show2("Cannot establish a connection to BIM 360 Glue", Resources.BIM360_caption);
                throw;
            }
            return hosts.Values.ToList();
        }

        /// <summary>
        /// Ends the Glue session by ending the OAuth token through the REST client when one is
        /// held, then closing the web-service session if one exists. Without a Glue session it
        /// returns true at once. Any exception clears PluginData and is logged, not rethrown.
        /// Either way IsGlueLogin ends false, so every path shown returns true.
        /// </summary>
        public static bool Logout()
        {
            if (!PluginData.IsGlueLogin)
            {
                return true;
            }
            try
            {
                if(!string.IsNullOrEmpty(AppConstant.oAuthToken))
                {
                    // Wait blocks until the REST logout finishes. A failure there skips
                    // ResetAuthToken and the session logout and goes to the catch.
                    LoginV2Extensions.security_logout(PluginData.CreateClient()).Wait();
                    AppConstant.ResetAuthToken();
                }

                string session = PluginData.CurrentAccount.SessionId;
                if (!string.IsNullOrEmpty(session))
                {
                    Logout(session);
                }
            }
            catch (Exception e)
            {
                PluginData.ClearInformation();
                Logger.ErrorException(e, "Error on logout");
            }

            PluginData.IsGlueLogin = false;
            return !PluginData.IsGlueLogin;
        }

        /// <summary>
        /// Logs the session out on the server, then clears PluginData. An empty session returns
        /// true without clearing anything.
        /// </summary>
        public static bool Logout(string session)
        {
            if (string.IsNullOrEmpty(session))
            {
                return true;
            }
            bool logoutResult = LogOutFromServer(session);
            PluginData.ClearInformation();
            return logoutResult;
        }

        /// <summary>
        /// Service errors are shown to the user and swallowed, so the result is true whether or not
        /// the server call worked.
        /// </summary>
        private static bool LogOutFromServer(string session)
        {
            try
            {
                using (var service = PluginData.CreateService())
                {
                    if (!string.IsNullOrEmpty(session))
                    {
                        string msg = string.Empty;
                        service.Logout(session, PluginData.SelectedHost, ref msg);
                    }
                }
            }
            catch (Exception ex)
            {
                UserFeedback.Show2(ex.Message, Resources.BIM360_caption);
            }
            return true;
        }

        #endregion Login

        /// <summary>
        /// Get logged in user's information.
        /// </summary>
        /// <param name="sessionId">Current session id</param>
        /// <param name="id">Current user's id</param>
        public static void GetUserById(string sessionId, string id)
        {
            // Only FaultException is caught and shown; other exceptions propagate. When the call
            // yields no rows the account is left unchanged.
            DataTable data = null;

            try
            {
                using (var service = PluginData.CreateService())
                {
                    data = service.GetUserById(sessionId, PluginData.SelectedHost, id);
                }
            }
            catch (FaultException fault)
            {
                UserFeedback.Show2(fault.Message, Resources.Bim360Glue);
            }

            if (data != null && data.Rows.Count > 0)
            {
                ConvertDataRowToAccount(data.Rows[0], PluginData.CurrentAccount);
            }
        }

        /// <summary>
        /// Returns the user id for the current session and host. When the service raises a
        /// FaultException, it shows the message and returns an empty string.
        /// </summary>
        public static string GetCurrentUserId()
        {
            using (var service = PluginData.CreateService())
            {
                string userId = string.Empty;

                try
                {
                    userId = service.GetUserId(PluginData.CurrentAccount.SessionId, PluginData.SelectedHost);
                }
                catch (FaultException fault)
                {
                    UserFeedback.Show2(fault.Message, Resources.Bim360Glue);
                }
                return userId;
            }
        }

        #region Static methods

        /// <summary>
        /// Convert data row to account object.
        /// </summary>
        /// <param name="row">Data row</param>
        private static void ConvertDataRowToAccount(DataRow row, Account account)
        {
            // Copies the row into the account field by field. The empty catch swallows any missing
            // column or unparsable value, so fields assigned before the failure keep their new
            // values and the rest are unchanged.
            try
            {
                account.ID = row["id"].ToString();
                account.Username = row["name"].ToString();
                account.FirstName = row["first_name"].ToString();
                account.LastName = row["last_name"].ToString();
                account.Company = row["company"].ToString();
                account.AutodeskIdGuid = row["autodesk_id"].ToString();
                account.NumSession = int.Parse(row["num_sessions"].ToString());
                account.UserType = (UserType)Enum.Parse(typeof(UserType), row["user_type"].ToString());
                // Ids are split on commas with no trimming. An empty column gives a list holding
                // one empty string.
                account.UserProjectIds = row["ProjectIDs"].ToString().Split(',').ToList<string>();

                string projectOfNames = row["ProjectNames"].ToString();
                // A single trailing ';' is dropped before splitting on commas, so "A,B;" becomes
                // ["A", "B"].
                if (projectOfNames.Length > 0 && projectOfNames[projectOfNames.Length - 1] == ';')
                {
                    projectOfNames = projectOfNames.Remove(projectOfNames.Length - 1);
                }

                account.UserProjectNames = projectOfNames.Split(',').ToList<string>();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Linear scan comparing host ids ignoring case. LoginForSingleSignInToCompany_Internal
        /// uses it to avoid adding a host twice.
        /// </summary>
        private static bool IsInCurrentHostList(List<Host> hostList, string hostName)
        {
            foreach (var host in hostList)
            {
                if (string.Equals(host.Id, hostName, StringComparison.OrdinalIgnoreCase))
                {
                    return true;
                }
            }

            return false;
        }

        #endregion Static methods
    }
}
