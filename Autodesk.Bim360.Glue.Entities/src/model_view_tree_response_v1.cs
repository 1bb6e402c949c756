/*
 * Version 1 view tree response: a model's identity and view tree, plus a flag and a list for
 * merged models, where each submodel carries its own tree.
 */
using System;


namespace Autodesk.Bim360.Glue.Entities
{
    [Serializable]
    public class model_view_tree_response_v1
    {
        public void setupDoc()
        {
                model_id="The master identifier for the model";
                model_version_id="The version identifier for this specific version of the model";                
                model_name="The name for the model";
                model_version = 1;
                view_tree = new model_view_node[2];
                view_tree[0] = new model_view_node();
                // Each root gets one child node because the flag is false.
                view_tree[0].setupDoc(false);
                view_tree[1] = new model_view_node();
                view_tree[1].setupDoc(false);
                // is_merged_model is an Int32 set to 1 and paired with one merged submodel, whose
                // setupDoc builds its own two-root tree.
                is_merged_model = 1;
                merged_submodels = new model_view_tree_info[1];
                merged_submodels[0] = new model_view_tree_info();
                merged_submodels[0].setupDoc();
        }
        public string model_id { get; set; }
        public Int32 model_version { get; set; }
        public string model_version_id { get; set; }
        public string model_name { get; set; }
        public model_view_node[] view_tree { get; set; }
        public Int32 is_merged_model { get; set; }
        public model_view_tree_info[] merged_submodels { get; set; }
    }
}
