/*
 * Answers a folder-create call with the time, the project id and the new folder id, all as
 * strings.
 */
using System;

namespace Autodesk.Bim360.Glue.Entities
{
    [Serializable]
    public class project_folder_create_response_v1
    {
        // auto generated default constructor ... use setupDoc to give fields sample values
        public project_folder_create_response_v1() { }

        public void setupDoc()
        {
            update_time = "The create time in GMT/UTC";
            project_id = "The ID of the project";
            folder_id = "The ID of the newly created folder";
        }

        // fields
        public string update_time { get; set; }
        public string project_id { get; set; }
        public string folder_id { get; set; }
    }
}
