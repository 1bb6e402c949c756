/*
 * Supplies the common library's single sign-on interface from AutoCAD's built-in web-service login
 * through one shared instance. It caches the signed OAuth request string. The value is computed on
 * first read while the login is valid, and Login, Logout and ResetSignRequest each empty the cache
 * so the next read signs again.
 */
using Autodesk.AutoCAD.Internal;
using BIM360GlueAddinsCommon.Helpers;
using BIM360GlueAddinsCommon.Utilities;

namespace BIM360GlueAutoCADAddin.Utilities
{
    public class AutoCADSSOProvider : ISSOProvider
    {
        private static ISSOProvider instance;

        private string _signRequest = string.Empty;

        public static ISSOProvider Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new AutoCADSSOProvider();
                }
                return instance;
            }
        }

        public string SignRequest
        {
            get
            {
                // The non-short-circuit & always evaluates IsLoginValid; the request is signed
                // only when valid and not cached, otherwise the cached or empty string is
                // returned.
                if (IsLoginValid & string.IsNullOrEmpty(_signRequest))
                {
                    _signRequest = WSUtils.SignRequest(AppConstant.oAuthUrl, null, HttpMethod.HttpGet, WebServiceRequestParsingMode.ParseWebServiceRequestParams, "", "");
                }
                return _signRequest;
            }
        }

        private AutoCADSSOProvider()
        {
        }

        public bool Login()
        {
            _signRequest = string.Empty;
            return WSUtils.Login();
        }

        /// <summary>
        /// Only the cached signature is discarded; no web-service call is made, and true is always
        /// returned.
        /// </summary>
        public bool Logout()
        {
            _signRequest = string.Empty;
            return true;
        }

        public string CurrentUserName => WSUtils.GetLoginUserName();

        public bool IsLoginValid => WSUtils.IsLoginValid();

        /// <summary>
        /// No password is exposed through this provider.
        /// </summary>
        public string Password => null;

        public void ResetSignRequest()
        {
            _signRequest = string.Empty;
        }
    }
}
