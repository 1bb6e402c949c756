/*
 * Holds process-wide settings derived from the configured environment and the current plugin: the
 * REST environment, the client type, base URLs, the API key and the OAuth token. Each one is
 * computed on first read and kept in a static field. ResetConstants clears most of them so the
 * next read recomputes them, and ResetAuthToken clears only the token.
 */
using System;
using Autodesk.Bim360.Glue.Rest.Client;
using System.Collections.Generic;

namespace BIM360GlueAddinsCommon.Utilities
{
    public class AppConstant
    {
        /// <summary>
        /// ClientVersion and the cached client type are not cleared here, so they keep their values
        /// across a reset.
        /// </summary>
        public static void ResetConstants()
        {
            _glueNewRestEnvironment = default(GlueEnvironment);
            _oAuthUrl = string.Empty;
            _basicUrl = string.Empty;
            _restApiKey = string.Empty;
            _oAthToken = string.Empty;
        }

        public static string ClientVersion;

        public static GlueEnvironment _glueNewRestEnvironment;

        public static GlueEnvironment GlueNewRestEnvironment
        {
            get
            {
                // Resolved once from the Environment setting; checks run in order, so a value
                // holding both "dev" and ".eu" maps to Development, and anything unmatched maps to
                // Production.
                if (_glueNewRestEnvironment == default(GlueEnvironment))
                {
                    string enviroment = AppConfiguration.Environment.ToLower();

                    if (enviroment.Contains("dev"))
                    {
                        _glueNewRestEnvironment = GlueEnvironment.Development;
                    }
                    else if (enviroment.Contains("staging"))
                    {
                        _glueNewRestEnvironment = GlueEnvironment.Staging;
                    }
                    else if (enviroment.Contains("local"))
                    {
                        _glueNewRestEnvironment = GlueEnvironment.LocalExpress;
                    }
                    else if (enviroment.Contains(".eu"))
                    {
                        _glueNewRestEnvironment = GlueEnvironment.Emea;
                    }
                    else
                    {
                        _glueNewRestEnvironment = GlueEnvironment.Production;
                    }
                }
                return _glueNewRestEnvironment;

            }
        }

        private static GlueClientType _glueNewClientType;

        private static Dictionary<GlueAddinType, GlueClientType> _addinNewClientType = new Dictionary<GlueAddinType, GlueClientType>{
            {GlueAddinType.AutoCADPlugin	        , GlueClientType.AutoCADPlugin    },
	        {GlueAddinType.FabricationPlugin	    , GlueClientType.FabricationPlugin },
	        {GlueAddinType.NavisworksPlugin	        , GlueClientType.NavisworksPlugin },
	        {GlueAddinType.RevitPlugin	            , GlueClientType.RevitPlugin      },
	        {GlueAddinType.DefaultPlugin	        , GlueClientType.RevitPlugin      },
	        {GlueAddinType.NavisworksManage	        , GlueClientType.NavisworksManage },
            {GlueAddinType.BIM360Navisworks         , GlueClientType.BIM360Navisworks }
          };

        /// <summary>
        /// Looks up the plugin's addin type; DefaultPlugin maps to the Revit client type. An
        /// unmapped type leaves the default value, so the lookup runs again on the next read.
        /// </summary>
        public static GlueClientType GlueNewClientType
        {
            get
            {
                if (_glueNewClientType == default(GlueClientType))
                {
                    _addinNewClientType.TryGetValue(PluginData.GlueAddinType, out _glueNewClientType);
                }
                return _glueNewClientType;
            }
        }



        #region Application url and key information
        private static string _basicUrl = string.Empty;
        private static string _oAuthUrl = string.Empty;
        private static string _restApiKey = string.Empty;
        private static string _oAthToken = string.Empty;

        public static string oAuthUrl
        {
            get
            {
                if (string.IsNullOrEmpty(_oAuthUrl))
                {
                    // Taken from the base URL of a client created without a session.
                    _oAuthUrl = PluginData.CreateSessionlessClient().BaseUrl.AbsoluteUri;
                }
                return _oAuthUrl;
            }
        }

        public static string ApplicationBaseUrl
        {
            get
            {
                if (string.IsNullOrEmpty(_basicUrl))
                {
                    // Lower-cased, with a trailing slash added when missing: "Host/Path" becomes
                    // "host/path/".
                    _basicUrl = AppConfiguration.Environment.ToLower();
                    _basicUrl = _basicUrl.EndsWith("/") ? _basicUrl : _basicUrl + "/";

                }
                return _basicUrl;
            }
        }

        public static string oAuthToken
        {
            get
            {
                // The cached token is reused only when it was fetched for the selected host, is
                // not empty, and the current account has an ID; otherwise a new login runs.
                if (PluginData.SelectedHostForCurrentOAuthToken != null && PluginData.SelectedHostForCurrentOAuthToken.Equals(PluginData.SelectedHost) &&
                    !string.IsNullOrEmpty(_oAthToken) && !string.IsNullOrEmpty(PluginData.CurrentAccount.ID))
                    return _oAthToken;

                // The host is recorded before the login, so it is kept even when the login
                // produces an empty token.
                PluginData.SelectedHostForCurrentOAuthToken = PluginData.SelectedHost;

                // A present SSO sign request takes priority; without one, a password login runs,
                // and with no password the token is set to empty.
                if(string.IsNullOrEmpty(PluginData.SSOProvider.SignRequest))
                {
                    if (!string.IsNullOrEmpty(PluginData.CurrentAccount.Password))
                        _oAthToken = Rest.RestUtility.RestLoginByOAuthForSOAP(PluginData.SelectedHost, PluginData.CurrentAccount.Username, PluginData.CurrentAccount.Password);
                    else
                        _oAthToken = string.Empty;
                }
                else
                {
                    _oAthToken = Rest.RestUtility.RestLoginByOAuth(PluginData.SelectedHost, PluginData.SSOProvider.SignRequest);
                }
                return _oAthToken;
            }
        }

        /// <summary>
        /// Forces the next oAuthToken read to log in again.
        /// </summary>
        public static void ResetAuthToken()
        {
            _oAthToken = string.Empty;
        }

        public static string RestAPIKey
        {
            get
            {
                if (string.IsNullOrEmpty(_restApiKey))
                {
                    string enviroment = AppConfiguration.Environment.ToLower();

                    // dev and local share one key, staging has its own, and anything else, ".eu"
                    // included, gets the live key. The order differs from GlueNewRestEnvironment.
                    _restApiKey = enviroment.Contains("dev") ||
                                  enviroment.Contains("local") ? DecodeArray(System.Text.Encoding.ASCII.GetBytes("YOUR_DEV_REST_API_KEY")) :
                                  enviroment.Contains("staging") ? DecodeArray(System.Text.Encoding.ASCII.GetBytes("YOUR_STAGING_REST_API_KEY")) :
                                  DecodeArray(System.Text.Encoding.ASCII.GetBytes("YOUR_LIVE_REST_API_KEY"));
                }
                return _restApiKey;
            }
        }

        /// <summary>
        /// Turns the bytes back into an ASCII string and returns "" if that throws.
        /// </summary>
        private static string DecodeArray(Byte[] aArray)
        {
            try
            {
                return System.Text.Encoding.ASCII.GetString(aArray);
            }
            catch (Exception) { }

            return "";
        }
        #endregion

    }
}
