using System;

namespace Autodesk.Bim360.Glue.Entities
{
    [Serializable]
    public class security_invite_response_v1
    {
        /// <summary>
        /// Invitation result fields like the repeat response, plus user_type; there is no setupDoc,
        /// so all start null.
        /// </summary>
        public string user_id { get; set; }
        public string invitation_id { get; set; }
        public string invitation_url { get; set; }
        public string company { get; set; }
        public string created_date { get; set; }
        public string user_type { get; set; }
    }
}
