/*
 * Gives the add-in's commands a shared WPF ICommand base whose Execute simply runs the subclass's
 * GlueExecute. EnsureLoggedIn is the shared sign-in step that subclasses call before any server
 * work. It installs the AutoCAD SSO provider into PluginData, runs the once-only update check, and
 * prompts for a login if needed. It then signs in to Glue through the common library when the SSO
 * user differs from the stored account.
 */
using BIM360GlueAddinsCommon;
using BIM360GlueAddinsCommon.Helpers;
using BIM360GlueAddinsCommon.Windows;
using BIM360GlueAutoCADAddin.Utilities;
using System;
using System.Windows.Input;

namespace BIM360GlueAutoCADAddin.Commands
{
    public abstract class GlueCommandBase : ICommand
    {
        private ISSOProvider ssoProvider;

        /// <summary>
        /// Handlers are neither stored nor raised, so bound controls never re-query CanExecute,
        /// which always returns true.
        /// </summary>
        public event EventHandler CanExecuteChanged
        {
            add
            {
            }
            remove
            {
            }
        }

        public virtual bool CanExecute(object parameter)
        {
            return true;
        }

        public abstract void GlueExecute();

        public bool EnsureLoggedIn()
        {
            ssoProvider = AutoCADSSOProvider.Instance;
            PluginData.SSOProvider = ssoProvider;
            PluginData.GlueAddinType = GlueAddinType.AutoCAD;
            AutoCADUtility.CheckAddinNewVersion();
            // An invalid SSO session clears IsLogin first, so a later successful prompt still
            // forces the Glue sign-in below.
            if (!ssoProvider.IsLoginValid)
            {
                PluginData.IsLogin = false;
                if (!ssoProvider.Login())
                {
                    return false;
                }
            }
            // A different AutoCAD user than the cached Glue account (case-insensitive) invalidates
            // the Glue login.
            if (!ssoProvider.CurrentUserName.Equals(PluginData.CurrentAccount.Username, StringComparison.CurrentCultureIgnoreCase))
            {
                PluginData.IsLogin = false;
            }
            if (!PluginData.IsLogin)
            {
                global::BIM360GlueAddinsCommon.Commands.TryLoginForSingleSignIn(ssoProvider.CurrentUserName);
            }
            // The result comes from PluginData, so it reflects whatever TryLoginForSingleSignIn
            // set.
            return PluginData.IsLogin;
        }

        public void Execute(object parameter)
        {
            GlueExecute();
        }
    }
}
