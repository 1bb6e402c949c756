/*
 * Shared fields of view tree nodes, with a fill-in step for sample data. setupDoc sets the string
 * fields to descriptive text and creates and fills the four object sets. It then calls the virtual
 * OnSetupDoc and passes its flag on, so subclasses can add their own sample parts.
 */
using System; 
using System.Web;
using System.Security.Cryptography;
using System.Xml.Serialization;

namespace Autodesk.Bim360.Glue.Entities
{
    [Serializable]
    public class model_view_node_base
    {
        public void setupDoc(bool aOmitSubFolders = false)
        {
            type= "Type of node: VIEW, FOLDER";            
            name= "The name for the View/Folder";
            object_id="The identifier for the VIEW, FOLDER";
            action_id="For Views: The action identifier used with the Display Component to view this View";
            project_id="The Project Identifier for this view";
            model_id="The master Model Identifier";
            model_version_id="The version identifier for Model that has this view is referencing";
            // model_version is the only numeric field; the sample uses 1.
            model_version = 1;
            created_by="login_name of the creator of the object";
            created_date="Date object was created";
            modified_by="The login_name of the last user to modify the object";
            modified_date="Date of last modification";
            // global is a string described as 1 or 0, not a bool or a number.
            global="1 or 0: A view can either be global (visible to everyone in the project) or private (visible to only yourself)";
            parent_folder_id = "The parent folder ID";
            // Each set is a new object filled by its own setupDoc, so nodes share no set
            // instances.
            selection_set = new model_selection_set();
            selection_set.setupDoc();
            hidden_set = new model_hidden_set();
            hidden_set.setupDoc();
            transparent_set = new model_transparent_set();
            transparent_set.setupDoc();                       
            color_object_set = new model_color_object_set();
            color_object_set.setupDoc();
            // The hook runs last, after all base fields are set, so an override can read or
            // overwrite them. The flag is passed explicitly, so the override gets the caller's
            // value, not its own default.
            OnSetupDoc(aOmitSubFolders);
            
            
            
        }

        /// <summary>
        /// Empty here, so a plain model_view_node_base gets only the base sample fields.
        /// </summary>
        protected virtual void OnSetupDoc(bool aOmitSubFolders = false)
        {

        }

        public model_view_node_base()
        {
            // Only action_id starts as an empty string. Every other string and set property stays
            // null and model_version stays 0 until set.
            action_id = "";
        }

        public string type { get; set; }
        public string name { get; set; }
        public string object_id { get; set; }
        public string action_id { get; set; }
        public string project_id { get; set; }
        public string model_id { get; set; }
        public string model_version_id { get; set; }
        public Int32 model_version { get; set; }
        public string created_by { get; set; }
        public string created_date { get; set; }
        public string modified_by { get; set; }
        public string modified_date { get; set; }
        public string global { get; set; }
        public string parent_folder_id { get; set; }
        public model_selection_set selection_set { get; set; }
        public model_hidden_set hidden_set { get; set; }
        public model_transparent_set transparent_set { get; set; }        
        public model_color_object_set color_object_set { get; set; }

    }  
}
