/*
 * View tree node that adds markups, child nodes and view details to model_view_node_base. The base
 * setupDoc fills the shared fields and then calls the OnSetupDoc override below.
 */
using System;


namespace Autodesk.Bim360.Glue.Entities
{   
    [Serializable]
    public class model_view_node : model_view_node_base
    {
        /// <summary>
        /// A public field, null until OnSetupDoc assigns it.
        /// </summary>
        public model_view_info view_info;

        public model_view_node()
        {
            view_info = null;
        }
        public model_markup[] markups { get; set; }
        public model_view_node[] folder_contents { get; set; }

        protected override void OnSetupDoc(bool aOmitSubFolders = false)
        {
            
                     // When aOmitSubFolders is false, one child node is added with six fields set
                     // directly, not through setupDoc. Its sets, markups and view_info stay null,
                     // so the sample stops one level deep.
                     if(!aOmitSubFolders)
                     {
                        folder_contents = new model_view_node[1];
                        folder_contents[0] = new model_view_node();
                        folder_contents[0].type = "Type of node: VIEW, FOLDER";            
                        folder_contents[0].name = "The name of the object";
                        folder_contents[0].object_id ="The BIM 360 Glue ID for the object";
                        folder_contents[0].model_version_id = "The version identifier for the object";                        
                        folder_contents[0].created_date = "The date the object was created";
                        folder_contents[0].parent_folder_id = "The parent folder ID";
                     }                     
                     // markups and view_info are filled whatever the flag.
                     markups = new model_markup[1];
                     markups[0] = new model_markup();
                     markups[0].setupDoc();
                     view_info = new model_view_info();
                     view_info.setupDoc();
        }
    }
}
