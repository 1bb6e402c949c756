/*
 * Confirms a user was added to a project roster, giving the time, project id, user id and login
 * name as strings.
 */
using System;

namespace Autodesk.Bim360.Glue.Entities
{
    [Serializable]
    public class project_user_add_response_v1
    {
        // auto generated default constructor ... use setupDoc to give fields sample values
        public project_user_add_response_v1() { }

        /// <summary>
        /// Replaces every field with descriptive sample text.
        /// </summary>
        public void setupDoc()
        {
            update_time = "The create time in GMT/UTC";
            project_id = "The ID of the project";
            user_id = "The User ID added to the Project roster";
            login_name = "The login name of the user added to the Project roster";
        }

        // fields
        public string update_time { get; set; }
        public string project_id { get; set; }
        public string user_id { get; set; }
        public string login_name { get; set; }
    }
}
