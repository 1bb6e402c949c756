using System;

namespace Autodesk.Bim360.Glue.Entities
{
    /// <summary>
    /// Response for deleting a folder from a project.
    /// </summary>
    [Serializable]
    public class project_folder_delete_response_v1
    {
        // auto generated default constructor ... use setupDoc to give fields sample values
        public project_folder_delete_response_v1() { }

        public void setupDoc()
        {
            // The time is in GMT/UTC and marks the deletion.
            update_time = "The delete time in GMT/UTC";
            project_id = "The ID of the project";
            folder_id = "The ID of the deleted folder";
        }

        // fields
        public string update_time { get; set; }
        public string project_id { get; set; }
        public string folder_id { get; set; }
    }
}
