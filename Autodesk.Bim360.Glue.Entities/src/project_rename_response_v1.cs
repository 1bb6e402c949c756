using System;

namespace Autodesk.Bim360.Glue.Entities
{
    /// <summary>
    /// Response for renaming a project.
    /// </summary>
    [Serializable]
    public class project_rename_response_v1
    {
        // auto generated default constructor ... use setupDoc to give fields sample values
        public project_rename_response_v1() { }

        public void setupDoc()
        {
            // The sample text says "delete time", although this is the rename response.
            update_time = "The delete time in GMT/UTC";
            project_id = "The ID of the project";
        }

        // fields
        public string update_time { get; set; }
        public string project_id { get; set; }
    }
}
