/*
 * Answers a repeated invitation with the user, the invitation id and URL, the company and the
 * created date, all as strings.
 */
using System;

namespace Autodesk.Bim360.Glue.Entities
{
    [Serializable]
    public class security_invite_repeat_response_v1
    {
        // auto generated default constructor ... use setupDoc to give fields sample values
        public security_invite_repeat_response_v1() { }

        /// <summary>
        /// Replaces all five fields with descriptive sample text.
        /// </summary>
        public void setupDoc() {
            user_id = "The user_id of the new account";
            invitation_id = "The invitation_id of the new account";
            invitation_url = "The URL user would need to activate his account";
            company = "The name of the company";
            created_date = "The date user was linked in BIM 360";
        }
        
        // fields
        public string user_id { get; set; }
        public string invitation_id { get; set; }
        public string invitation_url { get; set; }
        public string company { get; set; }
        public string created_date { get; set; }
    }
}
