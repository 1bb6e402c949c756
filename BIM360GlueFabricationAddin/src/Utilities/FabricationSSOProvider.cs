/*
 * Implements ISSOProvider from static values the host sets: either a signed request, or user info
 * with all five fields filled. Login rereads that state, and SignRequest turns the signed request
 * or an OAuth header into a query string, caching the OAuth one until Login, ClearInfo or
 * ResetSignRequest empties it.
 */
using System;
using BIM360GlueAddinsCommon.Utilities;
using BIM360GlueAddinsCommon.Helpers;

namespace BIM360GlueFabricationAddin.Utilities
{
    public class FabricationSSOProvider : ISSOProvider
    {
        string connectionID;
        bool isLogin = false;
        /// <summary>
        /// Cached query string; only the OAuth branch reuses it, while the signed-request branch
        /// rebuilds it on each read.
        /// </summary>
        string _signRequest = string.Empty;
        /// <summary>
        /// Login state is read from the static user info at construction and again on each Login,
        /// so user info the host sets after a failed login is taken by the next one.
        /// </summary>
        public FabricationSSOProvider()
        {
            ReadLoginState();
        }

        private void ReadLoginState()
        {
            // A signed request alone is enough; otherwise all five user-info fields must be
            // non-blank, e.g. a blank TokenSecret leaves isLogin false.
            if (!string.IsNullOrWhiteSpace(FabricationSignedRequest.SignedRequest))
            {
                isLogin = true;
            }

            else if (!string.IsNullOrWhiteSpace(FabricationUserInfo.UserName) && !string.IsNullOrWhiteSpace(FabricationUserInfo.ConsumerKey) &&
                    !string.IsNullOrWhiteSpace(FabricationUserInfo.ConsumerSecret) && !string.IsNullOrWhiteSpace(FabricationUserInfo.AccessToken)
                    && !string.IsNullOrWhiteSpace(FabricationUserInfo.TokenSecret))
            {
                isLogin = true;
            }
            else
            {
                isLogin = false;
            }
            
        }
        public bool Login()
        {
            // Emptied so the next SignRequest read rebuilds from the current values.
            _signRequest = string.Empty;
            ReadLoginState();
            return isLogin;
        }

        public bool Logout()
        {
          
            // Always reports success.
            ClearInfo();
            return true;

        }

        /// <summary>
        /// Clears the user info and the cached OAuth query, but not the signed request, so a later
        /// Login still counts as logged in if one is set.
        /// </summary>
        public void ClearInfo()
        {
            isLogin = false;
            connectionID = string.Empty;
            _signRequest = string.Empty;
            FabricationUserInfo.Clear();
        }
        public string CurrentUserName
        {
            get
            {
                // A blank signed-request name falls back to the user-info name.
                if (!string.IsNullOrWhiteSpace(FabricationSignedRequest.UserName))
                {
                    return FabricationSignedRequest.UserName;
                }
                else
                {
                    return FabricationUserInfo.UserName;
                }
            }
        }

        public string Password
        {
            get { return null; }
        }

        public bool IsLoginValid
        {
            get { return isLogin; }
        }

        public string SignRequest
        {
            get
            {

                // Quotes are removed, commas become ampersands, the first six characters are
                // dropped and "?" is prepended, e.g. abcdefk1="v1",k2="v2" becomes ?k1=v1&k2=v2;
                // fewer than six characters left makes Remove throw.
                if (!string.IsNullOrWhiteSpace(FabricationSignedRequest.SignedRequest))
                {
                    _signRequest = string.Format("?{0}",
                        FabricationSignedRequest.SignedRequest.
                        Replace("\"", "").
                        Replace(",", "&").
                        Remove(0, 6));
                }
                else if (IsLoginValid & string.IsNullOrEmpty(_signRequest))
                {
                    // Built for a POST to AppConstant.oAuthUrl from the four user-info keys,
                    // reshaped the same way and kept until cleared.
                    _signRequest = string.Format("?{0}", OAuthUtils.GetOAuthHeader(new Uri(AppConstant.oAuthUrl),
                        FabricationUserInfo.ConsumerKey,
                        FabricationUserInfo.ConsumerSecret,
                        FabricationUserInfo.AccessToken,
                        FabricationUserInfo.TokenSecret, "POST", "").
                        Replace("\"", "").
                        Replace(",", "&").
                        Remove(0, 6));
                }
                // Empty when there is no signed request and no valid login.
                return _signRequest;
            }
        }

        /// <summary>
        /// Forces the next read to rebuild the OAuth query from the current user info.
        /// </summary>
        public void ResetSignRequest()
        {
            _signRequest = string.Empty;
        }

    }

}
