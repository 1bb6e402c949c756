/*
 * Version 2 view tree response. It matches version 1 in shape but uses Navisworks node and
 * submodel types, so its nodes carry clip plane sets and display modes.
 */
namespace Autodesk.Bim360.Glue.Entities
{
    using System;

    [Serializable]
   public class model_view_tree_response_v2
   {
        public void setupDoc()
        {
                model_id="The master identifier for the model";
                model_version_id="The version identifier for this specific version of the model";                
                model_name="The name for the model";
                model_version = 1;
                view_tree = new model_view_node_navisworks[2];
                view_tree[0] = new model_view_node_navisworks();
                // The false flag gives each root one child, so the sample is two roots, one level
                // deep.
                view_tree[0].setupDoc(false);
                view_tree[1] = new model_view_node_navisworks();
                view_tree[1].setupDoc(false);
                // is_merged_model is an Int32 set to 1 alongside a single submodel, whose setupDoc
                // builds a separate two-root Navisworks tree.
                is_merged_model = 1;
                merged_submodels = new model_view_tree_info_navisworks[1];
                merged_submodels[0] = new model_view_tree_info_navisworks();
                merged_submodels[0].setupDoc();
        }
        public string model_id { get; set; }
        public Int32 model_version { get; set; }
        public string model_version_id { get; set; }
        public string model_name { get; set; }
        public model_view_node_navisworks[] view_tree { get; set; }
        public Int32 is_merged_model { get; set; }
        public model_view_tree_info_navisworks[] merged_submodels { get; set; }
    }  
}
