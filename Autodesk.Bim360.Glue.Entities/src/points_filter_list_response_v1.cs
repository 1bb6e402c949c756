/*
 * Lists the points filters for one model, along with merge information. Its setupDoc builds a
 * sample response from nested points_filter and glue_folder_node samples.
 */
using System;
using System.Collections.Generic;

namespace Autodesk.Bim360.Glue.Entities
{
    [Serializable]
    public class points_filter_list_response_v1
    {
        // auto generated default constructor ... use setupDoc to give fields sample values
        public points_filter_list_response_v1() { }

        public void setupDoc()
        {
            model_id = "The Model ID for this request";
            model_name = "The Model Name for this request";
            filter_list = new List<points_filter>();
            // One sample object is added twice, so both list entries refer to the same instance,
            // and changing one changes both.
            var sample = new points_filter();
            sample.setupDoc();
            filter_list.Add(sample);
            filter_list.Add(sample);
            // Derived from the list after the adds, so with two adds it is 2.
            filter_list_size = filter_list.Count;
            // An int flag, not a bool; the sample uses 1 alongside a one-element merged_submodels
            // array.
            is_merged_model = 1;
            merged_submodels = new glue_folder_node[1];
            merged_submodels[0] = new glue_folder_node();
            merged_submodels[0].setupDoc();
        }

        // fields
        public string model_id { get; set; }
        public string model_name { get; set; }        
        public int is_merged_model { get; set; }
        public glue_folder_node[] merged_submodels { get; set; }
        public int filter_list_size { get; set; }
        public List<points_filter> filter_list { get; set; }
    }
}
