/*
 * Answers a notice-send call with a status string, the new notice id and its creation time.
 */
using System;

namespace Autodesk.Bim360.Glue.Entities
{
    [Serializable]
    public class project_notice_send_response_v1
    {
        // auto generated default constructor ... use setupDoc to give fields sample values
        public project_notice_send_response_v1() { }

        public void setupDoc()
        {
            // The sample text shows status as the string SUCCESS or FAIL, not as a bool.
            status = "The status (SUCCESS or FAIL) for sending notifications";
            notice_id = "The ID for the newly created notice";
            creation_date = "The creation date/time for the notice";
        }

        // fields
        public string status { get; set; }
        public string notice_id { get; set; }
        public string creation_date { get; set; }
    }
}
