using System;

namespace Autodesk.Bim360.Glue.Entities
{
    /// <summary>
    /// Response for deleting a points filter. It carries the filter ID and the time of the
    /// deletion.
    /// </summary>
    [Serializable]
    public class points_filter_delete_response_v1
    {
        // auto generated default constructor ... use setupDoc to give fields sample values
        public points_filter_delete_response_v1() { }

        public void setupDoc()
        {
            // The sample text states that the time is in GMT/UTC.
            update_time = "The deletion time in GMT/UTC";
            filter_id = "The ID of the deleted filter";
        }

        // fields
        public string update_time { get; set; }
        public string filter_id { get; set; }
    }
}
