using System;

namespace Autodesk.Bim360.Glue.Entities
{
    /// <summary>
    /// Model ID and name pair listed in the points filter values response.
    /// </summary>
    [Serializable]
    public class points_filter_model_info
    {
        // auto generated default constructor ... use setupDoc to give fields sample values
        public points_filter_model_info() { }

        public void setupDoc()
        {
            // Both values are descriptive sample text, not real identifiers.
            model_id = "The Glue Model ID";
            model_name = "The name of the Glue Model";
        }

        // fields
        public string model_id { get; set; }
        public string model_name { get; set; }
    }
}
