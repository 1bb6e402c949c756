/*
 * Holds a saved points filter as flat strings: its id, name, text, owning model, creator and
 * modifier, and an action id. Dates are strings too, not DateTime. The create, update and list
 * responses embed this type, and their setupDoc methods call this one to fill samples.
 */
using System;

namespace Autodesk.Bim360.Glue.Entities
{
    [Serializable]
    public class points_filter
    {
        // auto generated default constructor ... use setupDoc to give fields sample values
        public points_filter() { }

        /// <summary>
        /// Sets every one of the ten fields to descriptive text, overwriting any values already
        /// held.
        /// </summary>
        public void setupDoc()
        {
            filter_id = "The ID for this filter";
            filter_name = "The name of the filter";
            description = "The filter description";
            filter = "The filter description";
            model_id = "The master identifier for the model";
            created_by = "The login_name of the creator of the filter";
            created_date = "The date the filter was created";
            modified_by = "The login_name of the last user to modify the filter";
            modified_date = "Date of last modification";
            action_id = "The action identifier used with the Display Component to view this filter";
        }

        // fields
        public string filter_id { get; set; }
        public string created_by { get; set; }
        public string created_date { get; set; }
        public string modified_by { get; set; }
        public string modified_date { get; set; }
        public string model_id { get; set; }
        public string filter_name { get; set; }
        public string description { get; set; }
        public string filter { get; set; }
        public string action_id { get; set; }
    }
}
