using System;

namespace Autodesk.Bim360.Glue.Entities
{
    /// <summary>
    /// Response for deleting a project. It carries the project ID and the deletion time.
    /// </summary>
    [Serializable]
    public class project_delete_response_v1
    {
        // auto generated default constructor ... use setupDoc to give fields sample values
        public project_delete_response_v1() { }

        public void setupDoc()
        {
            // The time is given in GMT/UTC.
            update_time = "The delete time in GMT/UTC";
            project_id = "The ID of the deleted project";
        }

        // fields
        public string update_time { get; set; }
        public string project_id { get; set; }
    }
}
