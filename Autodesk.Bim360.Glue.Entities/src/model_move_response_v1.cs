/*
 * Response for moving a model into another folder; setupDoc fills the time, model ID and
 * destination folder with descriptive text.
 */
using System;


namespace Autodesk.Bim360.Glue.Entities
{
    [Serializable]
    public class model_move_response_v1
    {
        public void setupDoc()
        {
            update_time = "The move time in GMT/UTC";
            model_id = "The model ID of the moved model";
            dest_folder_id = "The destination folder where the model was moved";
        }
        public String update_time { get; set; }
        public String model_id { get; set; }
        public String dest_folder_id {get; set; }
    }
}
