using System;

namespace Autodesk.Bim360.Glue.Entities
{
    /// <summary>
    /// Response for uploading a project thumbnail.
    /// </summary>
    [Serializable]
    public class project_thumbnail_upload_response_v1
    {
        // auto generated default constructor ... use setupDoc to give fields sample values
        public project_thumbnail_upload_response_v1() { }

        public void setupDoc()
        {
            // The sample text calls it the chunk upload time, in GMT/UTC.
            upload_time = "The time for the chunk upload in GMT/UTC";
            project_id = "Id of the project with updated thumbnail";
        }

        // fields
        public string upload_time { get; set; }
        public string project_id { get; set; }
    }
}
