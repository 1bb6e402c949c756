/*
 * Returns the auth token, user id and account details from a proxy login, with the same shape as
 * the login response.
 */
using System;

namespace Autodesk.Bim360.Glue.Entities
{
    [Serializable]
    public class security_proxylogin_response_v1
    {
        // auto generated default constructor ... use setupDoc to give fields sample values
        public security_proxylogin_response_v1() { }

        /// <summary>
        /// Fills only the token and user id; the two account fields remain null.
        /// </summary>
        public void setupDoc()
        {
            auth_token = "The authentication token returned by BIM 360";
            user_id = "The BIM 360 Glue user identifier for this user";
        }

        // fields
        public string auth_token { get; set; }
        public string user_id { get; set; }
        public string account_id { get; set; }
        public string account_hostname { get; set; }
    }
}
