/*
 * Returns a project's identity and dates with its user roster. setupDoc fills the strings and two
 * sample user_roster_info_v1 entries.
 */
using System;

namespace Autodesk.Bim360.Glue.Entities
{
    [Serializable]
    public class project_users_response_v1
    {
        // auto generated default constructor ... use setupDoc to give fields sample values
        public project_users_response_v1() { }

        /// <summary>
        /// The optional userTypesList is passed unchanged to both roster entries' setupDoc; what it
        /// changes there is up to that method. The roster array is always replaced with a new
        /// two-entry array.
        /// </summary>
        public void setupDoc(string userTypesList = "")
        {
            project_id = "The BIM 360 Glue Project ID";
            project_name = "The name for the project (URL Encoded)";
            company_id = "The Company ID for the Project";
            created_date = "The date the Project was added";
            modify_date = "The date the Project name was last modified";
            last_activity_date = "The last date there was Project activity";
            project_roster = new user_roster_info_v1[2];
            project_roster[0] = new user_roster_info_v1();
            project_roster[0].setupDoc(userTypesList);
            project_roster[1] = new user_roster_info_v1();
            project_roster[1].setupDoc(userTypesList);
        }

        // fields
        public string project_id { get; set; }
        public string project_name { get; set; }
        public string company_id { get; set; }
        public string created_date { get; set; }
        public string modify_date { get; set; }
        public string last_activity_date { get; set; }
        /// <summary>
        /// A public field, not a property; null until setupDoc or the caller sets it.
        /// </summary>
        public user_roster_info_v1[] project_roster;
    }
}
