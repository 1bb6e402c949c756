/*
 * Response for publishing a model; setupDoc fills the time, model ID and model version ID with
 * descriptive text.
 */
using System; 


namespace Autodesk.Bim360.Glue.Entities
{    
    [Serializable]
    public class model_publish_response_v1
    {
        public void setupDoc()
        {
                update_time="The deletion time in GMT/UTC";
                model_id="The model ID of the published model";
                model_version_id="The model version ID of the deleted model";
        }

        /// <summary>
        /// All three are plain strings, so update_time is not parsed as a date here.
        /// </summary>
        public String update_time { get; set; }        
        public String model_id { get; set; }        
        public String model_version_id { get; set; }        
    }
}
