using System;

namespace Autodesk.Bim360.Glue.Entities
{
    /// <summary>
    /// Result of creating an Autodesk ID account.
    /// </summary>
    [Serializable]
    public class security_createuser_response_v1
    {
        // auto generated default constructor ... use setupDoc to give fields sample values
        public security_createuser_response_v1() { }

        public void setupDoc()
        {
            // created_date is the date in Autodesk ID, not in BIM 360.
            created_date = "The date user was created in Autodesk ID";
            user_id = "The Autodesk user_id of the new account";
        }
        // fields
        public string created_date { get; set; }
        public string user_id { get; set; }
    }
}
