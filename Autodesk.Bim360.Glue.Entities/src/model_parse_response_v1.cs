/*
 * Response for a parse request; setupDoc fills its five string properties with descriptive text.
 */
using System;


namespace Autodesk.Bim360.Glue.Entities
{
    [Serializable]
    public class model_parse_response_v1
    {
        public void setupDoc()
        {
            update_time = "The parse time in GMT/UTC";
            model_id = "The model ID of the model requested for parsing";
            das_job_id = "Specific jod id of the parser";
            glue_parser_request_id = "Position in the parsing queue";
            // status is a free string. The sample text names Waiting, Parsing, Ready and Failed as
            // its values, but nothing here enforces them.
            status = "Status of the model. Can be : 'Waiting', 'Parsing', 'Ready' or 'Failed'";
        } 
        public String update_time { get; set; }
        public String model_id { get; set; }
        public String das_job_id { get; set; }
        public String glue_parser_request_id { get; set; }
        public String status { get; set; }



    }
}
