/*
 * Signs the user out of Glue. It first closes the pin-point panel if open, then calls the common
 * Logout only when a Glue login exists. Local PluginData is cleared and a confirmation shown only
 * when that call returns without throwing.
 */
using BIM360GlueAddinsCommon;
using BIM360GlueAddinsCommon.Rest;
using BIM360GlueAddinsCommon.Windows;
using System;

namespace BIM360GlueAutoCADAddin.Commands
{
    public class GlueLogoutCommand : GlueCommandBase
    {
        public override void GlueExecute()
        {
            if (Logout())
            {
                PluginData.ClearInformation();
                GlueMessageBox.Show2("Your session has been signed out.", global::BIM360GlueAddinsCommon.Properties.Resources.Bim360Glue);
            }
        }

        public bool Logout()
        {
            bool result = false;
            if (GluePinPointCommandHandler.IsPanelOpen)
            {
                ClosePanel();
            }
            // With no Glue login, the method returns false, so GlueExecute neither clears data nor
            // shows a message.
            if (PluginData.IsGlueLogin)
            {
                _ = PluginData.CurrentAccount.SessionId;
                try
                {
                    global::BIM360GlueAddinsCommon.Commands.Logout((string)null);
                    result = true;
                }
                catch (Exception)
                {
                    result = false;
                }
            }
            return result;
        }

        private static void ClosePanel()
        {
            GluePinPointCommandHandler.pfc.Close();
        }
    }
}
