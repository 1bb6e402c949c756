using System;

namespace Autodesk.Bim360.Glue.Entities
{
    [Serializable]
    public class project_folder_rename_response_v1
    {
        /// <summary>
        /// Empty constructor; the fields stay null until set or until setupDoc runs.
        /// </summary>
        public project_folder_rename_response_v1() { }

        /// <summary>
        /// Overwrites all three fields with sample text.
        /// </summary>
        public void setupDoc()
        {
            update_time = "The delete time in GMT/UTC";
            project_id = "The ID of the project";
            folder_id = "The ID of the renamed folder";
        }

        // fields
        public string update_time { get; set; }
        public string project_id { get; set; }
        public string folder_id { get; set; }
    }
}
