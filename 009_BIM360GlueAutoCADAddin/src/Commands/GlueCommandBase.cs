using System;
using System.Windows.Input;
using Autodesk.BIM360.Common.AppMgrUtility;
using BIM360GlueAddinsCommon;
using BIM360GlueAddinsCommon.Helpers;
using BIM360GlueAddinsCommon.Windows;
using BIM360GlueAutoCADAddin.Utilities;

namespace BIM360GlueAutoCADAddin.Commands
{
    /// <summary>
    /// Base for the add-in's ribbon commands. GlueExecute returns false whenever the caller must
    /// stop: the user is not signed in, sign-in was cancelled, or an update is pending.
    /// </summary>
    public abstract class GlueCommandBase : ICommand
    {
        // for determine login status
        private readonly ISSOProvider ssoProvider = AutoCADSSOProvider.Instantce;

        /// <summary>
        /// Defines the method that determines whether the command can execute in its current state.
        /// </summary>
        /// <param name="parameter">Data used by the command.  If the command does not require data to be passed,
        /// this object can be set to null.
        /// </param>
        /// <returns>true if this command can be executed; otherwise, false.</returns>
        public virtual bool CanExecute(object parameter)
        {
            return true;
        }

        public event EventHandler CanExecuteChanged;

        /// <summary>
        /// Defines the method to be called when the command is invoked.
        /// </summary>
        /// <param name="parameter">Data used by the command.  If the command does not require data to be passed,
        /// this object can be set to null.</param>
        public virtual bool GlueExecute(object parameter)
        {
            // Login process
            if (!ssoProvider.IsLoginValid)
            {
                PluginData.IsLogin = false;
                // A failed or cancelled sign-in ends the command here, before any plug-in sign-in
                // is tried.
                if (!ssoProvider.Login())
                {
                    return false;
                }
            }

            // if isLogin = false, try auto login.
            if (!ssoProvider.CurrentUserName.Equals(PluginData.CurrentAccount.Username, StringComparison.CurrentCultureIgnoreCase))
            {
                PluginData.IsLogin = false;
            }

            if (!PluginData.IsLogin)
            {
                var userName = ssoProvider.CurrentUserName;
                var rv = BIM360GlueAddinsCommon.Commands.TryLoginForSingleSignIn(userName);
                // if process is cancelled, don't continue steps of open task pane.
                if (rv && !PluginData.IsLogin)
                {
                    return false;
                }
            }

            // if doesn't login in ssoProvider,return
            if (!PluginData.IsLogin)
                return false;

            // While an update exists, every command stops at the dialog. Once none is found, the
            // check is switched off so later commands skip it.
            if (HorizontalPluginApplication.CheckUpdateViaAppMan)
            {
                bool bShowUpgradeMessage = AppManagerInterop.HasNewVersion();
                if (bShowUpgradeMessage)
                {
                    var gw = new AppManagerUpdateDialog();
                    gw.ShowDialog();

                    return false;
                }
                else
                {
                    HorizontalPluginApplication.CheckUpdateViaAppMan = false;
                }               
            }

            return true;
        }

        /// <summary>
        /// Runs the command.
        /// </summary>
        /// <param name="parameter">Data used by the command.</param>
        public void Execute(object parameter)
        {
            // The result is dropped because ICommand.Execute returns nothing. Subclasses act on it
            // inside their own GlueExecute.
            GlueExecute(parameter);
        }
    }
}
