/*
 * Reports the result of a chunked points upload: timing, checksum, completion, chunk parts,
 * counters and per-point success and failure lists. setupDoc builds a sample from nested
 * model_point_chunk_part and model_point_result objects.
 */
using System;
using System.Collections.Generic;

namespace Autodesk.Bim360.Glue.Entities
{
    [Serializable]
    public class points_upload_response_v1
    {
        // auto generated default constructor ... use setupDoc to give fields sample values
        public points_upload_response_v1() { }

        public void setupDoc()
        {
            upload_time = "The time for the chunk upload in GMT/UTC";
            md5_checksum = "MD5 Checksum for the entire file";
            // An int flag; 1 stands for a completed upload in this sample.
            upload_complete = 1;
            upload_total_size = 1;
            points_chunk_parts = new model_point_chunk_part[1];
            points_chunk_parts[0] = new model_point_chunk_part();
            points_chunk_parts[0].setupDoc();
            // The three counters are assigned literals, not computed from the lists, so they do
            // not follow the list sizes set below.
            points_total = 0;
            points_success = 0;
            points_failures = 0;
            // One result object is shared: it fills both success entries and the failure entry, so
            // all three refer to the same instance.
            var model_point_result = new model_point_result();
            model_point_result.setupDoc();
            success_list = new List<model_point_result>();
            failure_list = new List<model_point_result>();
            success_list.Add(model_point_result);
            success_list.Add(model_point_result);
            failure_list.Add(model_point_result);
        }

        // fields
        public string upload_time { get; set; }
        public int upload_complete { get; set; }
        public long upload_total_size { get; set; }
        public string md5_checksum { get; set; }
        public model_point_chunk_part[] points_chunk_parts { get; set; }
        public int points_total { get; set; }
        public int points_success { get; set; }
        public int points_failures { get; set; }
        public List<model_point_result> success_list { get; set; }
        public List<model_point_result> failure_list { get; set; }
    }
}
