using System;

namespace Autodesk.Bim360.Glue.Entities
{
    /// <summary>
    /// A user entry of a project roster.
    /// </summary>
    [Serializable]
    public class user_roster_info_v1
    {
        public void setupDoc(string userTypesList = "")
        {
        }
    }
}
