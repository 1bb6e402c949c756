/*
 * Navisworks view tree node, shaped like model_view_node but with Navisworks markups and view
 * details, plus a clip plane set and a display mode string.
 */
using System;


namespace Autodesk.Bim360.Glue.Entities
{   
    [Serializable]
    public class model_view_node_navisworks : model_view_node_base
    {
        /// <summary>
        /// A public field, null until OnSetupDoc assigns it.
        /// </summary>
        public model_view_info_navisworks view_info;

        public model_view_node_navisworks()
        {
            view_info = null;
            // This is set in the constructor, so every instance carries the display mode
            // description, including child nodes built in OnSetupDoc.
            view_display_mode = "(0,1,2): ShowInMarkups = 0, ShowInViews = 1, ShowInBoth = 2";
        }
       
        public string view_display_mode {get; set; }
        public model_markup_navisworks[] markups { get; set; }
        public model_view_node_navisworks[] folder_contents { get; set; }
        public model_clip_plane_set clip_plane_set { get; set; }

        protected override void OnSetupDoc(bool aOmitSubFolders = false)
        {
                     // When aOmitSubFolders is false, one child node gets six fields set directly.
                     // Its markups, view_info and clip_plane_set stay null, so the sample is one
                     // level deep.
                     if(!aOmitSubFolders)
                     {
                        folder_contents = new model_view_node_navisworks[1];
                        folder_contents[0] = new model_view_node_navisworks();
                        folder_contents[0].type = "Type of node: VIEW, FOLDER";            
                        folder_contents[0].name = "The name of the object";
                        folder_contents[0].object_id ="The BIM 360 Glue ID for the object";
                        folder_contents[0].model_version_id = "The version identifier for the object";                        
                        folder_contents[0].created_date = "The date the object was created";
                        folder_contents[0].parent_folder_id = "The parent folder ID";
                     }                     
                     // markups, view_info and clip_plane_set are filled whatever the flag, each by
                     // its own setupDoc.
                     markups = new model_markup_navisworks[1];
                     markups[0] = new model_markup_navisworks();
                     markups[0].setupDoc();
                     view_info = new model_view_info_navisworks();
                     view_info.setupDoc();
                     clip_plane_set = new model_clip_plane_set();
                     clip_plane_set.setupDoc();
        }
    }
}
