using System;

namespace Autodesk.Bim360.Glue.Entities
{
    [Serializable]
    public class security_add_ex_response_v1
    {
        /// <summary>
        /// Carries the created user's account details as strings, with int counters. It adds
        /// autodesk_id and email to the fields of security_add_response_v1.
        /// </summary>
        public string user_id { get; set; }
        public string login_name { get; set; }
        public string first_name { get; set; }
        public string last_name { get; set; }
        public string company { get; set; }
        public string created_date { get; set; }
        public int num_sessions { get; set; }
        /// <summary>
        /// An int, not a bool.
        /// </summary>
        public int disabled { get; set; }
        public string user_type { get; set; }
        public string autodesk_id { get; set; }
        public string email { get; set; }
    }
}
