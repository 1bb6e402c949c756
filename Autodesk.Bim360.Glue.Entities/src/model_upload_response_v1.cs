/*
 * Response for a chunked model upload: upload time, new model IDs, completion and size values, an
 * MD5 checksum, and the list of uploaded chunk parts.
 */
using System;


namespace Autodesk.Bim360.Glue.Entities
{   
    [Serializable]
    public class model_upload_response_v1
    {
        public void setupDoc()
        {
            upload_time = "The time for the chunk upload in GMT/UTC";
            // is_new_model and upload_complete are Int32 values, set to 1 in the sample, not
            // booleans.
            is_new_model = 1;
            model_id = "Upon completion of the chunk uploads, this will be the new model ID";
            model_version_id = "Upon completion of the chunk uploads, this will be the new model version ID";
            md5_checksum = "MD5 Checksum for the entire file";
            upload_complete = 1;
            // upload_total_size is an Int64, so totals beyond the Int32 range fit; the sample uses
            // 1.
            upload_total_size = 1L;
            // The sample holds a single model_chunk_part, filled by its own setupDoc.
            chunk_parts = new model_chunk_part[1];
            chunk_parts[0] = new model_chunk_part();
            chunk_parts[0].setupDoc();
        }
        public Int32 is_new_model { get; set; }
        public String upload_time { get; set; }
        public String model_id { get; set; }
        public String model_version_id { get; set; }
        public Int32 upload_complete { get; set; }
        public Int64 upload_total_size { get; set; }
        public String md5_checksum { get; set; }
        public model_chunk_part[] chunk_parts { get; set; }
    }  
}
