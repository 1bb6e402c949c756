/*
 * Carries the value lists a points filter can be built from (descriptions, types, roles, ID
 * prefixes and numbers), plus the models they came from. setupDoc fills each list with two sample
 * strings and adds one sample model.
 */
using System;
using System.Collections.Generic;

namespace Autodesk.Bim360.Glue.Entities
{
    [Serializable]
    public class points_filter_values_response_v1
    {
        // auto generated default constructor ... use setupDoc to give fields sample values
        public points_filter_values_response_v1() { }

        public void setupDoc()
        {
            // Each list is copied from a two-element string array, so later adds do not touch the
            // array.
            description = new List<string>(new String[] { "Point Description 1", "Point Description 2" });
            point_type = new List<string>(new String[] { "Point Type 1", "Point Type 2" });
            point_role = new List<string>(new String[] { "Point Role 1", "Point Role 2" });
            point_id_prefix = new List<string>(new String[] { "Point ID Prefix 1", "Point ID Prefix 2" });
            point_number = new List<string>(new String[] { "Point ID Suffix 1", "Point ID Suffix 2" });

            // Holds one sample model_info, filled through that type's own setupDoc.
            models = new List<points_filter_model_info>();
            var sample = new points_filter_model_info();
            sample.setupDoc();
            models.Add(sample);
        }

        // fields
        public List<string> description { get; set; }
        public List<string> point_type { get; set; }
        public List<string> point_role { get; set; }
        public List<string> point_id_prefix { get; set; }
        public List<string> point_number { get; set; }
        public List<points_filter_model_info> models { get; set; }
    }
}
