/*
 * Response for creating or updating a view, with four string properties that setupDoc fills with
 * descriptive text.
 */
using System; 

namespace Autodesk.Bim360.Glue.Entities
{ 

    [Serializable]
    public class model_view_create_response_v1
    {
        public void setupDoc()
        {
                view_id  = "The view camera identifier you just created(updated)";             
                view_name="The name of newly created view.";
                // created_date is a plain string; no date format is parsed here.
                created_date="view created date.";
                action_id="The action identifier used with the Display Component to view this particular action.";
        }

        public String view_id { get; set; }

        public String view_name { get; set; }

        public String created_date { get; set; }

        public String action_id { get; set; }
                      
    }
}
