/*
 * Response for a newly created markup. setupDoc fills all six string properties with descriptive
 * text; otherwise each one stays null.
 */
using System;


namespace Autodesk.Bim360.Glue.Entities
{
    [Serializable]
    public class model_markup_create_response_v1
    {
        public void setupDoc()
        {
            markup_id = "The markup identifier you just created.";
            markup_name = "The newly markup name.";
            view_id = "The view identifier that the newly markup is associated with.";
            view_name = "The view name that the newly markup is associated with.";
            // created_date is a plain string, so no date format is parsed or checked here.
            created_date = "markup created date.";
            action_id = "The action identifier used with the Display Component to view this particular action.";
        }

        public String markup_id { get; set; }

        public String markup_name { get; set; }

        public String view_id { get; set; }

        public String view_name { get; set; }

        public String created_date { get; set; }

        public String action_id { get; set; }     
    }  
}
