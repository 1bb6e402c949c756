/*
 * Supplies single sign-on state to the shared add-in code through Revit's AdWebServices
 * singletons. The constructor registers a RevitSSOObserver with the service, and Dispose removes
 * it by the observer's id. Login and Logout clear the cached signed request before delegating to
 * the UI service. SignRequest builds a signed request to the oAuth URL the first time it is read
 * while logged in, then caches it.
 */
using Autodesk.Revit;
using BIM360GlueAddinsCommon;
using BIM360GlueAddinsCommon.Helpers;
using BIM360GlueAddinsCommon.Utilities;
using System;
using System.Collections.Generic;

namespace BIM360RevitAddin
{
    public class RevitSSOProvider : ISSOProvider
    {
        #region Private variables
        private RevitSSOObserver observer;
        private String _signRequest = string.Empty;
        private AdWebServicesBaseUI serviceUI = AdWebServicesBaseUI.GetInstance();
        private AdWebServicesBase service = AdWebServicesBase.GetInstance();

        #endregion

        #region Public Methods

        public RevitSSOProvider()
        {
            observer = new RevitSSOObserver();
            service.AddObserver(observer);
        }
        
        public bool Login()
        {
            _signRequest = string.Empty;
            return serviceUI.Login();
        }

        public bool Logout()
        {
            _signRequest = string.Empty;
            return serviceUI.Logout();
        }
        
        public String CurrentUserName
        {
            get
            {
                if (service.IsLoggedIn())
                {
                    return service.GetLoginUserName();
                }
                else
                {
                    // Returns null rather than an empty string when no one is logged in.
                    return null;
                }                
            }
        }

        public bool IsLoginValid
        {
            get
            {
                return service.IsLoggedIn();
            }
        }

        public String Password
        {
            // This provider exposes no password, so the getter always returns null.
            get { return null; }
        }
                
        public void Dispose()
        {
            service.RemoveObserver(observer.GetId());
        }

        /// <summary>
        /// Return an oAuth URL string. It needs to add into all the requests back to BIM 360 Glue when calling the API, which is used for authentication.
        /// </summary>
        public String SignRequest
        {
            get
            {
                // The cached value is reused until Login, Logout or ResetSignRequest empties it.
                // When the user is not logged in, the getter returns whatever is cached.
                if (this.IsLoginValid & string.IsNullOrEmpty(this._signRequest))
                {
                    var param = new List<RequestParam>();
                    this._signRequest = service.SignRequest(
                        AppConstant.oAuthUrl,
                        param,
                        HttpMethod.Get,
                        ParsingMode.ParseAll,
                        string.Empty,
                        string.Empty);
                }

                return this._signRequest;
            }
        }

        public void ResetSignRequest()
        {
            this._signRequest = string.Empty;
        }

        #endregion
    }
}
