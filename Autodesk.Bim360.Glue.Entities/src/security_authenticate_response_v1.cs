/*
 * Returns an auth token, a user id, the user's companies and account details after authentication.
 */
using System;

namespace Autodesk.Bim360.Glue.Entities
{
    [Serializable]
    public class security_authenticate_response_v1
    {
        /// <summary>
        /// Sets auth_token and user_id to empty rather than null. company_list and the account
        /// fields stay null.
        /// </summary>
        public security_authenticate_response_v1()
        {
            auth_token = "";
            user_id = "";
        }

        public void setupDoc() {
            auth_token = "The authentication token returned by BIM 360";
            user_id = "The BIM 360 Glue user identifier for this user";
            // Fills the nested company list through user_company_list.setupDoc.
            company_list = new user_company_list();
            company_list.setupDoc();
        }
        
        // fields
        public string auth_token { get; set; }
        public string user_id { get; set; }
        public user_company_list company_list { get; set; }
        public string account_id { get; set; }
        public string account_hostname { get; set; }
    }
}
