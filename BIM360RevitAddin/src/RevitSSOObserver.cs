using Autodesk.Revit;
using Autodesk.Revit.SSONET;
using BIM360GlueAddinsCommon;
using System;

namespace BIM360RevitAddin
{
    public class RevitSSOObserver : IAdWebServicesObserver
    {
        private readonly Guid _id = Guid.NewGuid();

        #region IAdWebServicesObserver interface
        public bool AboutToLogout()
        {
            return true;
        }

        public void AccountCreated()
        {
            return;
        }

        /// <summary>
        /// The same id on every call, so the observer can be removed by it.
        /// </summary>
        public Guid GetId()
        {
            //Don't use Guid.Empty, just return a unique Guid
            return _id;
        }

        public void LoggedIn()
        {
            return;
        }

        /// <summary>
        /// Mirrors a host sign-out by logging out of the service when a service session is active;
        /// every other notification is ignored.
        /// </summary>
        public void LoggedOut()
        {
            if(PluginData.IsGlueLogin)
            {
                BIM360GlueAddinsCommon.Commands.Logout(null);
            }
        }

        public void LoggingOut()
        {
            return;
        }

        public void ServerChanged()
        {
            return;
        }

        public void TokenRefreshed()
        {
            return;
        }
        #endregion //IAdWebServicesObserver interface implementation
    }
}
