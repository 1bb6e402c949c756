using Autodesk.Bim360.Glue.Entities;
using Autodesk.Bim360.Glue.Rest.Client.Framework;
using Autodesk.Bim360.Glue.Rest.Client.Hints;
using Autodesk.Bim360.Glue.Rest.Client.Implementation;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Autodesk.Bim360.Glue.Rest.Client.Endpoints.V2
{
    /// <summary>
    /// Extension methods for the v2 user and security endpoints; each call passes
    /// ClientRequestFlags.IsV2, and only calls that also pass UseSession depend on the current
    /// session.
    /// </summary>
    public static class LoginV2Extensions
    {
        /// <summary>
        /// Fetch user information.
        /// </summary>
        /// <param name="glueClient">Glue Client.</param>
        /// <param name="companyId">Company Id.</param>
        /// <param name="user_id">User's ID.</param>
        /// <param name="login_name">User's email address used to login.</param>
        /// <returns> User information</returns>
        public static async Task<user_info_response_v1> user_info(
            this IGlueClient glueClient,
            string companyId,
            string user_id = "", string login_name = "")
        {
            // companyId is accepted but never sent; only user_id and login_name go out, and both
            // default to empty strings rather than being left off.
            IClientResponse<user_info_response_v1> response =
                await glueClient.Get<user_info_response_v1>(
                    "user/v1/info",
                    ClientRequestFlags.IsV2 | ClientRequestFlags.UseSession,
                    new RequestHints(),
                    new Parameter("user_id", user_id),
                    new Parameter("login_name", login_name)
                    ).ConfigureAwait(false);
            // Only the payload is returned, so any other response details are dropped here.
            return response.Payload;
        }

        /// <summary>
        /// Authentication by user's login name and password.
        /// </summary>
        /// <param name="glueClient">Glue Client.</param>
        /// <param name="companyId">The ID of the company the user generates the login for.</param>
        /// <param name="login_name">User's email address used to login.</param>
        /// <param name="password">User's account password.</param>
        /// <returns> The authorized user's profile information.</returns>
        public static async Task<security_login_response_v1> security_login(
            this IGlueClient glueClient,
            string companyId,
            string login_name,
            string password)
        {
            // This call sends no UseSession flag, so it can sign in before any session exists.
            IClientResponse<security_login_response_v1> response =
                await glueClient.PostForm<security_login_response_v1>(
                    "security/v1/login",
                    ClientRequestFlags.IsV2,
                    new RequestHints(),
                    new Parameter("company_id", companyId),
                    new Parameter("login_name", login_name),
                    new Parameter("password", password)
                    ).ConfigureAwait(false);

            // NOTE: Overwrite the current session
            glueClient.CurrentSession = new Session
            {
                AuthToken = response.Payload.auth_token,
                AccountId = Guid.Parse(response.Payload.account_id),
                AccountHostName = response.Payload.account_hostname,
            };

            // By this point the previous session has been replaced even if the caller ignores the
            // payload; Guid.Parse throws on a missing or malformed account_id, and then the old
            // session stays in place.
            return response.Payload;
        }

        /// <summary>
        /// Logout authorized user.
        /// </summary>
        /// <returns>See Response Payload section</returns>
        public static async Task<security_logout_response_v1> security_logout(
            this IGlueClient glueClient)
        {
            // Needs the current session; this method does not clear glueClient.CurrentSession, so
            // the local session object survives logout.
            IClientResponse<security_logout_response_v1> response =
                await glueClient.PostForm<security_logout_response_v1>(
                    "security/v1/logout",
                    ClientRequestFlags.IsV2 | ClientRequestFlags.UseSession,
                    new RequestHints()
                    ).ConfigureAwait(false);
            return response.Payload;
        }

        /// <summary>
        /// Authenticate user's signed-header token and returns the user's info.
        /// </summary>
        /// <param name="glueClient">Glue Client.</param>
        /// <param name="signedHeader">User's signed-header token.</param>
        /// <param name="product">Originating product of the token.</param>
        /// <param name="moreDetails">When provided, the response payload will include inactive and deleted projects.</param>
        /// <param name="companyId">Company Id to which the signed_header token belongs to. This parameter is only needed for mobile devices. (Optional)</param>
        /// <returns>The authorized user's information.</returns>
        public static async Task<security_authenticate_response_v1> security_authenticate_by_signed_header(
            this IGlueClient glueClient,
            string signedHeader,
            string product = "",
            bool moreDetails = false,
            string companyId = null)
        {
            // more_details is always sent, as "1" or "0", and product is sent even when empty.
            var parameters = new List<Parameter>() { 
                new Parameter("signed_header", signedHeader),
                new Parameter("product", product),
                new Parameter("more_details" , moreDetails ? "1" : "0"),
            };

            // company_id is added only when non-empty, so null and "" both leave the field out of
            // the form.
            if (!string.IsNullOrEmpty(companyId))
            {
                parameters.Add(new Parameter("company_id", companyId));
            }


            // Like login, this call goes out without the session, but unlike login it does not
            // change CurrentSession.
            IClientResponse<security_authenticate_response_v1> response =
                await glueClient.PostForm<security_authenticate_response_v1>(
                    "security/v1/authenticate",
                    ClientRequestFlags.IsV2,
                    new RequestHints(),
                    parameters.ToArray()
                    ).ConfigureAwait(false);

            return response.Payload;
        }

        /// <summary>
        /// Requests an offline token for the signed-in user; it needs the current session and sends
        /// requestId and userEnvironment exactly as given.
        /// </summary>
        public static async Task<security_generate_offline_token_response_v1> security_generate_offline_token(
            this IGlueClient glueClient,
            string requestId,
            string userEnvironment)
        {
            IClientResponse<security_generate_offline_token_response_v1> response =
                await glueClient.PostForm<security_generate_offline_token_response_v1>(
                    "security/v1/generate_offline_token",
                    ClientRequestFlags.IsV2 | ClientRequestFlags.UseSession,
                    new RequestHints(),
                    new Parameter("request_id", requestId),
                    new Parameter("user_environment", userEnvironment)
                    ).ConfigureAwait(false);
            return response.Payload;
        }
    }
}
