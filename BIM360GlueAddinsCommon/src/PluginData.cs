using System;
using System.Collections.Generic;
using System.Data;
using Autodesk.Bim360.Glue.Rest.Client;
using BIM360GlueAddinsCommon.Entities;
using BIM360GlueAddinsCommon.Helpers;
using BIM360GlueAddinsCommon.Rest;
using BIM360GlueAddinsCommon.Utilities;
using BIM360GlueAddinsCommon.WebService;

namespace BIM360GlueAddinsCommon
{
    /// <summary>
    /// State shared by the add-in for one signed-in user: sign-in flags, the chosen company,
    /// project and clash report, the files of the current gluing, and the service clients built
    /// from that state.
    /// </summary>
    public static class PluginData
    {
        private static string _serviceUrl;

        static PluginData()
        {
            SelectedViews = new List<UploadingFile>();
            ResetGlueInfoBeforeGlue();
            ClearInformation();
            ActiveSessions = new DataTable();
        }

        #region Sign-in state

        public static bool IsLogin { get; set; }

        public static bool IsGlueLogin { get; set; }

        public static bool IsSessionClosedOrTimedOut { get; set; }

        public static Account CurrentAccount { get; set; }

        public static string SelectedHost { get; set; }

        public static string SelectedHostForCurrentOAuthToken { get; set; }

        public static Guid HostAccountId { get; set; }

        public static RegionType Region { get; set; }

        public static ISSOProvider SSOProvider { get; set; }

        public static GlueAddinType GlueAddinType { get; set; }

        public static bool isNonStandardPlugin { get; set; }

        public static DataTable ActiveSessions { get; set; }

        /// <summary>
        /// Address of the SOAP service. Unless set, it is the SOAP URL of the settings.
        /// </summary>
        public static string ServiceUrl
        {
            get { return string.IsNullOrEmpty(_serviceUrl) ? Properties.Settings.Default.BIM360GlueAddinsCommon_WebService_Service : _serviceUrl; }
            set { _serviceUrl = value; }
        }

        #endregion

        #region Workflow state

        public static State CurrentState { get; set; }

        public static State NextState { get; set; }

        public static Project SelectedProject { get; set; }

        public static ClashReport SelectedClashReport { get; set; }

        public static CollectionVM SelectedFolder { get; set; }

        public static List<Model> ModelsToLoad { get; set; }

        public static bool IsGluing { get; set; }

        public static bool IsUploadFinished { get; set; }

        public static List<UploadingFile> SelectedViews { get; set; }

        public static List<UploadingFile> UploadedViews { get; set; }

        public static List<UploadingFile> UploadFailedViews { get; set; }

        public static List<UploadingFile> CanceledViews { get; set; }

        public static List<UploadingFile> ParsedViews { get; set; }

        public static List<UploadingFile> NotParsedViews { get; set; }

        #endregion

        /// <summary>
        /// Forgets the signed-in user and everything chosen since; the provider, add-in type,
        /// region and the files to publish stay.
        /// </summary>
        public static void ClearInformation()
        {
            IsLogin = false;
            IsGlueLogin = false;
            IsSessionClosedOrTimedOut = false;
            CurrentAccount = new Account();
            SelectedHost = string.Empty;
            SelectedHostForCurrentOAuthToken = null;
            HostAccountId = Guid.Empty;
            CurrentState = State.None;
            NextState = State.None;
            SelectedProject = new Project();
            SelectedClashReport = new ClashReport();
            SelectedFolder = null;
            ModelsToLoad = new List<Model>();
            IsGluing = false;
        }

        /// <summary>
        /// Empties the result lists of the previous gluing before a new one starts, or after one
        /// failed, and ends the gluing.
        /// </summary>
        public static void ResetGlueInfoBeforeGlue()
        {
            SelectedViews.Clear();
            UploadedViews = new List<UploadingFile>();
            UploadFailedViews = new List<UploadingFile>();
            CanceledViews = new List<UploadingFile>();
            ParsedViews = new List<UploadingFile>();
            NotParsedViews = new List<UploadingFile>();
            IsUploadFinished = false;
            IsGluing = false;
        }

        /// <summary>
        /// Signs in through SSOProvider unless a company session is already open. True when the
        /// user is signed in; the company is then chosen in the forms if none is remembered.
        /// </summary>
        public static bool MakeLoginReady()
        {
            if (IsLogin && IsGlueLogin && !IsSessionClosedOrTimedOut)
            {
                return true;
            }

            // A closed session or a sign-in dropped by the add-in starts over.
            IsGlueLogin = false;
            IsSessionClosedOrTimedOut = false;
            if (!AccountHelper.InitializeGluePlugin(SSOProvider, false))
            {
                return false;
            }
            return AccountHelper.LoginForSingleSignIn(CurrentAccount.Username);
        }

        #region Clients

        /// <summary>
        /// SOAP client at ServiceUrl; dispose it after use.
        /// </summary>
        public static Service CreateService()
        {
            var service = new Service();
            service.Url = ServiceUrl;
            return service;
        }

        /// <summary>
        /// REST client of the configured environment carrying the session of the chosen company.
        /// </summary>
        public static IGlueClient CreateClient()
        {
            var client = CreateSessionlessClient();
            GlueClientFactory.AddSession(client, AppConstant.oAuthToken, HostAccountId, SelectedHost);
            return client;
        }

        /// <summary>
        /// REST client without a session, for the sign-in calls.
        /// </summary>
        public static IGlueClient CreateSessionlessClient()
        {
            return GlueClientFactory.Create(AppConstant.GlueNewRestEnvironment, AppConstant.GlueNewClientType, AppConstant.ClientVersion);
        }

        /// <summary>
        /// REST client used before a company is chosen (to list the user's companies): the user of
        /// SSOProvider signs in without naming a company, and the session names none.
        /// </summary>
        public static IGlueClient CreateFakeClient()
        {
            string token = string.IsNullOrEmpty(SSOProvider.SignRequest)
                ? RestUtility.RestLoginByOAuthForSOAP(string.Empty, CurrentAccount.Username, SSOProvider.Password)
                : RestUtility.RestLoginByOAuth(string.Empty, SSOProvider.SignRequest);
            var client = CreateSessionlessClient();
            GlueClientFactory.AddSession(client, token, null, string.Empty);
            return client;
        }

        #endregion
    }
}
