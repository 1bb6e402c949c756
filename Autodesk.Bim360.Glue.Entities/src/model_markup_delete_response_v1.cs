/*
 * Response for a markup deletion, with setupDoc filling three string properties with sample text.
 */
using System; 


namespace Autodesk.Bim360.Glue.Entities
{ 

    [Serializable]
    public class model_markup_delete_response_v1
    {
        public void setupDoc()
        {
                update_time="The deletion time in GMT/UTC";
                // Several IDs travel in one string, joined by semicolons, rather than in a
                // collection.
                markup_ids="The markup ID list you just deleted and each is separated by semi-colon ";
                model_id="The ID of the model from which you delete markups";
        }

        public String update_time { get; set; }
        
        public String markup_ids { get; set; }
        
        public String model_id { get; set; }        
    }
}
