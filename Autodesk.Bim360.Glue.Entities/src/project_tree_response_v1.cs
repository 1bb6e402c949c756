/*
 * Gives a project's identity and dates with its folder hierarchy. setupDoc fills samples and,
 * unless emptyProject is true, adds two sample glue_folder_node entries.
 */
using System;

namespace Autodesk.Bim360.Glue.Entities
{
    [Serializable]
    public class project_tree_response_v1
    {
        public project_tree_response_v1() { }

        /// <summary>
        /// With emptyProject true, folder_tree becomes null instead of an empty array, and callers
        /// must check for that.
        /// </summary>
        public void setupDoc(bool emptyProject = false)
        {
            project_id = "The BIM 360 Glue Project ID";
            project_name = "The name for the project (URL Encoded)";
            company_id = "The Company ID for the Project";
            created_date = "The date the Project was added";
            modify_date = "The date the Project name was last modified";
            last_activity_date = "The last date there was Project activity";
            if (emptyProject) {
                folder_tree = null;
            } else {
                // Each node is filled by glue_folder_node.setupDoc; what it holds depends on that
                // method.
                folder_tree = new glue_folder_node[2];
                folder_tree[0] = new glue_folder_node();
                folder_tree[0].setupDoc();
                folder_tree[1] = new glue_folder_node();
                folder_tree[1].setupDoc();
            }
        }
        public string project_id { get; set; }
        public string project_name { get; set; }
        public string company_id { get; set; }
        public string created_date { get; set; }
        public string modify_date { get; set; }
        public string last_activity_date { get; set; }
        public glue_folder_node[] folder_tree;
        /// <summary>
        /// Never set by setupDoc, so it stays null in the sample and after construction.
        /// </summary>
        public glue_folder_node[] folder_only_structure;
    }
}
