/*
 * Returns one user's notification settings for a project, together with the ids and names for the
 * project and user. setupDoc fills the strings and a nested settings sample.
 */
using System;

namespace Autodesk.Bim360.Glue.Entities
{
    [Serializable]
    public class project_user_notification_get_settings_response_v1
    {
        public project_user_notification_get_settings_response_v1() { }

        public void setupDoc()
        {
            project_id = "The BIM 360 Glue Project ID";
            project_name = "The name for the project (URL Encoded)";
            company_id = "The Company ID for the Project";
            user_id = "The user_id of the account being queried";
            login_name = "The user login name for the account";
            // A new settings object is built here. Its constructor sets all flags to "0", and
            // setupDoc then replaces them with sample text.
            notification_settings = new project_user_notification_settings();
            notification_settings.setupDoc();

        }

        // fields
        public string project_id { get; set; }
        public string project_name { get; set; }            
        public string company_id { get; set; }
        public string user_id { get; set; }                
        public string login_name { get; set; }            
        /// <summary>
        /// A public field, not a property, and null until setupDoc or the caller sets it.
        /// </summary>
        public project_user_notification_settings notification_settings;
    }
}
