/*
 * Entry point the host calls to glue a Fabrication model into BIM 360 Glue. The constructor
 * registers the plugin name and version and starts the logger. SetUserInfo and SetSignRequest
 * store credentials in static holders, and the SSO provider reached through
 * FabricationUtility.SSOProvider reads them, so they should be set before GlueIt. GlueIt checks
 * the file, logs in, checks for an update, resets plugin state, queues the file, shows the forms
 * dialog and starts the glue only if that dialog is accepted.
 */
using BIM360GlueAddinsCommon;
using BIM360GlueAddinsCommon.Entities;
using BIM360GlueAddinsCommon.Helpers;
using BIM360GlueAddinsCommon.Utilities;
using BIM360GlueAddinsCommon.ViewModels;
using BIM360GlueAddinsCommon.Windows;
using BIM360GlueFabricationAddin.Utilities;
using BIM360GlueFabricationAddin.Windows;
using Autodesk.BIM360.Common.AppMgrUtility;


namespace BIM360GlueFabricationAddin
{
    public class GlueFabricationAddin
    {
        /// <summary>
        /// Static, so once a check finds no newer version, no instance checks again in this
        /// process; while a newer version is reported, each call shows the dialog again.
        /// </summary>
        static bool UpdateChecked = false;
        /// <summary>
        /// Returns true only when a newer version exists, after showing the update dialog, and
        /// GlueIt then stops; returns false when already checked or when no update is found.
        /// </summary>
        private bool CheckVersionUpdate()
        {
            if (UpdateChecked)
                return false;
            
            bool newVersion = AppManagerInterop.HasNewVersion();
            if (newVersion)
            {
                AppManagerUpdateDialog dlgUpdate = new AppManagerUpdateDialog();
                dlgUpdate.ShowDialog();
            }
            else
            {
                UpdateChecked = true;
            }

            return newVersion;
        }
        public GlueFabricationAddin()
        {
            string pluginName = "Fabrication";
            string pluginVersion = BIM360GlueFabricationAddin.Utilities.FabricationUtility.GetProductVersion();
            PluginInformation.SetPluginVersion(System.Reflection.Assembly.GetExecutingAssembly(), pluginName, pluginVersion);
            // With FAB2017 defined, GetProductVersion returns "2017", so the logger is named
            // "Fabrication2017".
            Logger.Initialize(pluginName + pluginVersion);
        }

        /// <summary>
        /// The values go to static holders, not to this instance; the provider reads them when it
        /// is built and again on each Login.
        /// </summary>
        public void SetUserInfo(string userName, string consumerKey, string consumerSecret, string accessToken, string tokenSecret)
        {

            FabricationUserInfo.ConsumerSecret = consumerSecret;
            FabricationUserInfo.ConsumerKey = consumerKey;
            FabricationUserInfo.AccessToken = accessToken;
            FabricationUserInfo.TokenSecret = tokenSecret;
            FabricationUserInfo.UserName = userName;
        }


        /// <summary>
        /// A non-blank signed request takes precedence over the user info for login state and
        /// SignRequest, and its non-blank user name wins for CurrentUserName.
        /// </summary>
        public void SetSignRequest(string signedRequest, string userName)
        {
            FabricationSignedRequest.SignedRequest = signedRequest;
            FabricationSignedRequest.UserName = userName;
        }

        public string GetAPIEndPoint()
        {
            return BIM360GlueAddinsCommon.Utilities.AppConstant.ApplicationBaseUrl;
        }
        /// <summary>
            /// This method trigger Glue It process for a Fabrication model
            /// </summary>
            /// <param name="tempGlueModelPath">Temporary model path which needs to be glued.</param>

        public void GlueIt(string tempGlueModelPath)
        {
            PluginInformation.CurrentWorkflow = PluginInformation.Workflow.FabricationPlugin;

            // Only one glue runs at a time; a second call while one runs only shows a wait
            // message.
            if (PluginData.IsGluing)
            {
                GlueMessageBox.Show2(Properties.Resources.PleaseWaitGluing, Properties.Resources.Bim360Glue);
                return;
            }

            bool modelExists = FabricationUtility.ModelExists(tempGlueModelPath);
            // Each check shows its own message box when it fails, so returning silently is enough;
            // the checks short-circuit, so a missing file gives one message only.
            if (modelExists == false || FabricationUtility.IsFileLocked(tempGlueModelPath) == true || FabricationUtility.IsValidFile(tempGlueModelPath) == false)
                return;

            UploadingFile uploadingFile = new UploadingFile();
            uploadingFile.Name = FabricationUtility.GetFileName(tempGlueModelPath);
            uploadingFile.FilePath = tempGlueModelPath;

            // Keeps the leading dot and the original case, e.g. ".DWFX".
            uploadingFile.ExportFormat = FabricationUtility.GetFileExtension(tempGlueModelPath);

            // Login comes before the update check, so the check runs only after a successful
            // login.
            if (!TryLogin())
            {
                // Failed login clears the provider's cached state and the static user info before
                // leaving.
                HandleLoginFail();
                return;
            }

            if (CheckVersionUpdate())
                return;
            
            // Plugin-wide state is reset before this glue's flag and file are recorded.
            PluginData.ResetGlueInfoBeforeGlue();
            PluginData.isNonStandardPlugin = true;
            PluginData.SelectedViews.Add(uploadingFile);

            // The glue starts only when the dialog closes with true.
            if(LoadPluginFormsContainer() == true)
            {
                Commands.GlueIt();
            }
        }
        private bool LoadPluginFormsContainer()
        {
            FABPluginFormsContainerVM viewModel = new FABPluginFormsContainerVM();
            PluginFormsContainer pluginFormsContainer = new PluginFormsContainer(viewModel);
            // If the controls fail to load, no dialog is shown and GlueIt ends without gluing.
            if (viewModel.LoadControls() == true)
            {
                pluginFormsContainer.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterScreen;
                return pluginFormsContainer.ShowDialog().Value;
            }
            return false;
        }

        private bool TryLogin()
        {
            // Both steps must succeed and the second is skipped if the first fails; the user name
            // passed is the provider's CurrentUserName.
            if (AccountHelper.InitializeGluePlugin(FabricationUtility.SSOProvider as BIM360GlueAddinsCommon.Helpers.ISSOProvider, false) == false ||
               AccountHelper.LoginForSingleSignIn(FabricationUtility.SSOProvider.CurrentUserName) == false)
                return false;
            return true;
        }

        private void HandleLoginFail()
        {
            FabricationSSOProvider ssoProvider = FabricationUtility.SSOProvider as FabricationSSOProvider;
            ssoProvider.ClearInfo();
        }
    }
}
