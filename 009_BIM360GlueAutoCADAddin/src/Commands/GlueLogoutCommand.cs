/*
 * Signs the user out of the Glue session from AutoCAD: GlueExecute calls Logout and, only when it
 * reports success, clears the stored plugin data and confirms. Logout first closes any open
 * pinpoint window, then calls the shared logout.
 */
using System;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.ApplicationServices;
using BIM360GlueAddinsCommon.Windows;
using BIM360GlueAddinsCommon;
using BIM360GlueAddinsCommon.Properties;

namespace BIM360GlueAutoCADAddin.Commands
{
    public class GlueLogoutCommand : GlueCommandBase
    {
        public override bool GlueExecute(object parameter)
        {
            var result = Logout();

            if (result)
            {
                // Cleared only after a successful logout, so a failed attempt keeps the current
                // account data.
                PluginData.ClearInformation();

                GlueMessageBox.Show2("Your session has been signed out.", Resources.Bim360Glue);
            }

            return result;
        }

        public bool Logout()
        {
            var result = false;
            if (GluePinPointCommandHandler.pfc != null)
            {
                GluePinPointCommandHandler.pfc.Close();
            }

            // With no login or an empty session id, result stays false and no message is shown.
            if (PluginData.IsLogin && !string.IsNullOrEmpty(PluginData.CurrentAccount.SessionId))
            {
                var sessionId = PluginData.CurrentAccount.SessionId;
                try
                {
                    BIM360GlueAddinsCommon.Commands.Logout(PluginData.HostEnvironment, null);
                    result = true;
                }
                catch (Exception)
                {
                    result = false;
                }
            }

            return result;
        }
    }
}
