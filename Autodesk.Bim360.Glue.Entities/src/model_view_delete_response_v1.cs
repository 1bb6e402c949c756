/*
 * Response for a view deletion; setupDoc fills the time, IDs and model ID with sample text.
 */
using System; 

namespace Autodesk.Bim360.Glue.Entities
{
    [Serializable]
    public class model_view_delete_response_v1
    {
        public void setupDoc()
        {
                update_time="The deletion time in GMT/UTC";
                // Several deleted view IDs travel in one string, joined by semicolons.
                view_ids="The view ID list you just deleted and each is separated by semi-colon ";
                model_id="The ID of the model from which you deleted views";
        }

        public String update_time { get; set; }
        
        public String view_ids { get; set; }
        
        public String model_id { get; set; }        
    }
}
