/*
 * A serializable metric record of four strings and one integer, metric_int; the constructor sets
 * each string to empty and metric_int to 0, so none start null.
 */
using System;



namespace Autodesk.Bim360.Glue.Entities
{

    [Serializable]
    public class analytics_glue_metric_v1
    {

        public analytics_glue_metric_v1()
        {
            timestamp = "";
            metric = "";
            scope = "";
            metric_int = 0;
            metric_string = "";
        }

        public string timestamp { get; set; }
        public string metric { get; set; }
        public string scope { get; set; }
        public int metric_int { get; set; }
        public string metric_string { get; set; }
    }
}
