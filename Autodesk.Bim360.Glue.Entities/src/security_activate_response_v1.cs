using System;

namespace Autodesk.Bim360.Glue.Entities
{
    /// <summary>
    /// Response for account activation.
    /// </summary>
    [Serializable]
    public class security_activate_response_v1
    {
        // auto generated default constructor ... use setupDoc to give fields sample values
        public security_activate_response_v1() { }

        public void setupDoc()
        {
            // Only the user ID is returned.
            user_id = "The BIM 360 Glue user identifier for this user";
        }
        
        // fields
        public string user_id { get; set; }
    }
}
