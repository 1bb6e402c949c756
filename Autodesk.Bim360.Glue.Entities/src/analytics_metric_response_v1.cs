/*
 * A serializable set of analytics_glue_metric_v1 entries with a date range. The constructor
 * empties both dates and zeroes metric_count but leaves metrics null, and metric_count is never
 * derived from the list.
 */
using System;
using System.Collections.Generic;


namespace Autodesk.Bim360.Glue.Entities
{

    [Serializable]
    public class analytics_metric_response_v1
    {

        public analytics_metric_response_v1()
        {
            start_date = "";
            end_date = "";
            metric_count = 0;
        }

        public string start_date { get; set; }
        public string end_date { get; set; }
        public int metric_count { get; set; }
        public List<analytics_glue_metric_v1> metrics { get; set; }

    }
}
