/*
 * Provides sign-in for the shared add-in code by passing login, user name and session validity to
 * the AutoCAD host's WSUtils, through one lazily created instance. Logout does nothing and reports
 * success, and the password is never available.
 */
using System;
using Autodesk.AutoCAD.Internal;
using Autodesk.AutoCAD.Runtime;
using BIM360GlueAddinsCommon.Helpers;

namespace BIM360GlueAutoCADAddin.Utilities
{
    public class AutoCADSSOProvider : BIM360GlueAddinsCommon.Helpers.ISSOProvider
    {
        private static ISSOProvider instantce;
        public static ISSOProvider Instantce
        {
            get
            {
                if (instantce == null)
                {
                    instantce = new AutoCADSSOProvider();
                }
                return instantce;
            }

        }

        /// <summary>
        /// Private so that callers obtain the provider only through Instantce.
        /// </summary>
        private AutoCADSSOProvider()
        {

        }

        public bool Login()
        {
            return WSUtils.Login();
        }

        public bool Logout()
        {
            return true;
        }

        public string CurrentUserName
        {
            get { return WSUtils.GetLoginUserName(); }
        }

        public bool IsLoginValid
        {
            get { return WSUtils.IsLoginValid(); }
        }

        public string Password
        {
            // Throws on every read, so callers must not ask this provider for a password.
            get { throw new NotSupportedException("AutoCADSSOProvider.Password"); }
        }
    }
}
