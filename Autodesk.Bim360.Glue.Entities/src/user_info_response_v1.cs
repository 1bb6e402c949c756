/*
 * Carries a user identifier; setupDoc overwrites it with descriptive sample text instead of a real
 * id.
 */
using System;

namespace Autodesk.Bim360.Glue.Entities
{
    /// <summary>
    /// User information.
    /// </summary>
    [Serializable]
    public class user_info_response_v1
    {
        public void setupDoc()
        {
            user_id = "The BIM 360 Glue user identifier for this user";
        }

        public string user_id { get; set; }
    }
}
