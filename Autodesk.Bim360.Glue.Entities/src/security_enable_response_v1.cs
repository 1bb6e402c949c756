using System;

namespace Autodesk.Bim360.Glue.Entities
{
    /// <summary>
    /// Response for enabling a user account.
    /// </summary>
    [Serializable]
    public class security_enable_response_v1
    {
        // auto generated default constructor ... use setupDoc to give fields sample values
        public security_enable_response_v1() { }

        public void setupDoc()
        {
            // The time is in GMT/UTC.
            update_time = "The update time in GMT/UTC";
            user_id = "The user_id of the enabled account";
        }

        // fields
        public string update_time { get; set; }
        public string user_id { get; set; }
    }
}
