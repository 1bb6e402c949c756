/*
 * A serializable collection of analytics_project_metric_v1 entries with a project count and an
 * optional date range. The constructor empties both dates but leaves metrics null until setupDoc
 * or a caller fills it.
 */
using System;
using System.Collections.Generic;



namespace Autodesk.Bim360.Glue.Entities
{

    [Serializable]
    public class analytics_project_response_v1
    {

        public void setupDoc(string validMetricList = "")
        {
            this.metrics = new List<analytics_project_metric_v1>();
            analytics_project_metric_v1 a = new analytics_project_metric_v1();
            a.setupDoc(validMetricList);
            this.metrics.Add(a);
            // Adds the same instance a second time, so both list slots refer to one object, and a
            // change made through either slot shows in both.
            this.metrics.Add(a);
            // Derived from the list, so the count here is 2.
            this.project_count = this.metrics.Count;
            this.start_date = "The start date if a metrics range is specified (if omitted, no date range is applied)";
            this.end_date = "The end date if a metrics range is specified (if omitted, no date range is applied)";
        }

        public analytics_project_response_v1()
        {
            start_date = "";
            end_date = "";
        }

        public int project_count { get; set; }
        public string start_date { get; set; }
        public string end_date { get; set; }
        public List<analytics_project_metric_v1> metrics { get; set; }



    }
}
