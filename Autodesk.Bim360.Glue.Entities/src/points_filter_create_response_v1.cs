using System;

namespace Autodesk.Bim360.Glue.Entities
{
    /// <summary>
    /// Response for creating a points filter. It wraps the new filter in a single field.
    /// </summary>
    [Serializable]
    public class points_filter_create_response_v1
    {
        // auto generated default constructor ... use setupDoc to give fields sample values
        public points_filter_create_response_v1() { }

        public void setupDoc()
        {
            // Builds the nested filter first so setupDoc can fill it. Calling setupDoc on a null
            // new_filter would throw.
            new_filter = new points_filter();
            new_filter.setupDoc();
        }

        // fields
        public points_filter new_filter { get; set; }
    }
}
