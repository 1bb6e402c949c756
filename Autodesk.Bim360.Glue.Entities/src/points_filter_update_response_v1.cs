using System;

namespace Autodesk.Bim360.Glue.Entities
{
    /// <summary>
    /// Response for updating a points filter. Its shape is the same as the create response.
    /// </summary>
    [Serializable]
    public class points_filter_update_response_v1
    {
        // auto generated default constructor ... use setupDoc to give fields sample values
        public points_filter_update_response_v1() { }

        public void setupDoc()
        {
            // Builds the nested filter before filling it. setupDoc on a null reference would
            // throw.
            new_filter = new points_filter();
            new_filter.setupDoc();
        }

        // fields
        public points_filter new_filter { get; set; }
    }
}
