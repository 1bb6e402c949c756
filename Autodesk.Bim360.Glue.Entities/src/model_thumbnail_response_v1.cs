/*
 * Response for a thumbnail call; setupDoc's text states that the call returns image file contents,
 * not JSON or XML.
 */
using System; 


namespace Autodesk.Bim360.Glue.Entities
{
    
    [Serializable]
    public class model_thumbnail_response_v1
    {
        public void setupDoc()
        {
                response="The response for this call will be the image file contents for the Model thumbnail requested. JSON/XML will NOT be returned by this call.";
        }
        public String response { get; set; }        
    }
}
