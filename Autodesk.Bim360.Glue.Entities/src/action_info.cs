/*
 * A serializable record describing one action, with every field stored as a string. getDescription
 * and setDescription wrap the description auto-property and read or write the same value as the
 * property itself. setupDoc overwrites every field except description with explanatory text,
 * producing a sample instance rather than real data. action_info_response_v1 and
 * action_search_response_v1 call it to build their own samples.
 */
using System;


namespace Autodesk.Bim360.Glue.Entities
{

    [Serializable]
    public class action_info
    {
        /// <summary>
        /// There is no separate backing field, so this always matches the description property.
        /// </summary>
        public string getDescription()
        {
            return this.description;
        }

        public void setDescription(string aDesc)
        {
            this.description = aDesc;
        }


        public string action_id { get; set; }
        public string project_id { get; set; }
        public string model_id { get; set; }
        public string version_id { get; set; }
        public string model_name { get; set; }
        public string subject { get; set; }
        public string type { get; set; }
        public string type_object_id { get; set; }
        public string type_object_name { get; set; }
        public string created_by { get; set; }
        public string created_by_first_name { get; set; }
        public string created_by_last_name { get; set; }
        /// <summary>
        /// Kept as text rather than DateTime, so any parsing or ordering by date is left to the
        /// reader of the value.
        /// </summary>
        public string created_date { get; set; }
        public string description { get; set; }


        /// <summary>
        /// description is not assigned here, so on a fresh instance it stays null.
        /// </summary>
        public void setupDoc()
    {
        action_id = "The action identifier used with the Display Component to view this particular action";
        project_id = "The Project identifier for the Action";
        model_id = "The master Model identifier for the Action. If this ID is all ZEROS, then the model has been deleted from the system"; 
        version_id = "The Model specific version identifier for the Action. If this ID is all ZEROS, then the model has been deleted from the system"; 
        model_name = "The Model name for the Action";
        subject = "A description of the action";
        type = "A type identifier for the action (model, mergedmodel, view, markup, rfi, clashreport, attachment, animation, submittal, clashtestversion, clashtestdelete)";
        type_object_id = "This is the identifier for the particular object type being described by this action. For example, the ID of a saved view"; 
        type_object_name = "This is the name for the object specified by type_object_id";
        created_by = "The login_name of the person generating the Action";
        created_by_first_name = "First name of the person generating the Action";
        created_by_last_name = "Last name of the person generating the Action";
        created_date = "The creation date for the Action in the following format: YYYY-MM-DD hh:mm:ss.fff";
    }
}
}
