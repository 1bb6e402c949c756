/*
 * Returns the points of one model, with merge information and a count. setupDoc combines sample
 * glue_folder_node and model_point objects, each filled by its own setupDoc, into a documentation
 * instance.
 */
using System;
using System.Collections.Generic;

namespace Autodesk.Bim360.Glue.Entities
{
    [Serializable]
    public class points_points_response_v1
    {
        // auto generated default constructor ... use setupDoc to give fields sample values
        public points_points_response_v1() { }

        public void setupDoc()
        {
            model_id = "The Model ID for this request";
            model_name = "The Model Name for this request";
            is_merged_model = 1;
            merged_submodels = new glue_folder_node[1];
            merged_submodels[0] = new glue_folder_node();
            merged_submodels[0].setupDoc();
            // The local variable shares the type's name. It is a single instance added three times
            // below, so all three list entries refer to one object.
            var model_point = new model_point();
            model_point.setupDoc();
            point_list = new List<model_point>();
            point_list.Add(model_point);
            point_list.Add(model_point);
            point_list.Add(model_point);
            // Read after the three adds, so it is 3. It must be set after the list is filled to
            // match.
            point_list_size = point_list.Count;
        }

        // fields
        public string model_id { get; set; }
        public string model_name { get; set; }
        public int is_merged_model { get; set; }
        public glue_folder_node[] merged_submodels { get; set; }
        public int point_list_size { get; set; }
        public List<model_point> point_list { get; set; }
    }
}
