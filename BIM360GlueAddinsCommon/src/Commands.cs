/*
 * Provides static entry points for single sign-in, logout, opening a plugin download link in the
 * default browser, launching an app manager URI, and uploading selected views. Sign-in first
 * clears stored plugin information when no login is recorded; the other calls hand off to
 * AccountHelper, FileManager and the shared PluginData state.
 */
using BIM360GlueAddinsCommon.Helpers;
using BIM360GlueAddinsCommon.Utilities;
using BIM360GlueAddinsCommon.Windows;

using System;
using System.Diagnostics;
using System.Text.RegularExpressions;
using MessageBox = BIM360GlueAddinsCommon.Windows.GlueMessageBox;

namespace BIM360GlueAddinsCommon
{
    public static class Commands
    {
        public static bool TryLoginForSingleSignIn(string userId)
        {
            // When no login is recorded, stored plugin information is cleared before the helper
            // attempts single sign-in.
            if (!global::BIM360GlueAddinsCommon.PluginData.IsLogin)
            {
                PluginData.ClearInformation();
            }

            return AccountHelper.LoginForSingleSignIn(userId);
        }

        public static bool Logout(string session = null)
        {
            bool result = false;
            // A null or empty session uses the parameterless logout; any other value logs out that
            // named session.
            if (string.IsNullOrEmpty(session))
            {
                result = AccountHelper.Logout() || result;
            }
            else
            {
                result = AccountHelper.Logout(session) || result;
            }

            return result;
        }

        public static void UpdatePlugin(string excelAddInVersion, string downloadPluginUrl, string pluginVersion)
        {
            var excelPath = Utility.GetDefaultBrowserPath();

            Uri inputUrl;
            var inputUrlIsValid = Uri.TryCreate(downloadPluginUrl, UriKind.Absolute, out inputUrl);

            // The host must be "downloads", optionally followed by one of three suffixes, then the
            // fixed domain; matching ignores case.
            const string urlPattern = @"^(downloads)(-staging|-dev|-main-dev)?(\.vendor\.example)$";
            // A failed TryCreate short-circuits the check, so the host of a null inputUrl is never
            // read.
            if (!inputUrlIsValid || !Regex.IsMatch(inputUrl.Host, urlPattern, RegexOptions.IgnoreCase))
            {
                MessageBox.Show2("Download url is invalid.", Properties.Resources.Bim360Glue);
                return;
            }

            try
            {
                // The download URL is passed as the argument to the default browser executable,
                // and a start failure is shown as a message instead of thrown.
                System.Diagnostics.Process.Start(excelPath, downloadPluginUrl);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show2(ex.Message, Properties.Resources.Bim360Glue);
            }
        }

        public static void StartAppManager()
        {
            System.Diagnostics.Process.Start("adsk.adappmgr://cmd=showclient&upi=PLC0000002~2015~{1FC805DE-8AF8-4E40-9D1E-DC9881371BA7}~1.0.0.0");
        }
        
        public static void GlueIt()
        {
            FileManager fileManager = new FileManager();
            // Passes the currently selected views to the upload as an array copied from the list.
            fileManager.UploadFile(PluginData.SelectedViews.ToArray());
        }
    }
}
