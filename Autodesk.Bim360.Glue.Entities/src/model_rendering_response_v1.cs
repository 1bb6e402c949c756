/*
 * Response for a rendering call; setupDoc sets response to text saying the call returns an image
 * file or an HTTP error.
 */
using System; 


namespace Autodesk.Bim360.Glue.Entities
{ 

    [Serializable]
    public class model_rendering_response_v1
    {  
        public void setupDoc()
        {
                response="The response for this call will be the rendered image file for the requested Model thumbnail requested or an HTTP error.";
        }
        public String response { get; set; }        
    }
}
