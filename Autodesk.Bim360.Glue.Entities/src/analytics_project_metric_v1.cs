/*
 * A serializable per-project metric with string ids, a name and a type, plus an integer
 * metric_value. Neither constructor leaves a string null, and the second also takes the
 * metric_type. setupDoc overwrites the fields with sample text and copies its validMetricList
 * argument into metric_type.
 */
using System;



namespace Autodesk.Bim360.Glue.Entities
{

    [Serializable]
    public class analytics_project_metric_v1
    {
        public void setupDoc(string validMetricList = "")
        {
            project_id = "The Glue Project ID";
            project_name = "The Glue Project Name";
            metric_type = validMetricList;
            metric_value = 0;
        }

        public analytics_project_metric_v1()
        {
            project_id = "";
            project_name = "";
            metric_type = "";
            metric_value = 0;
        }

        public analytics_project_metric_v1(string aType)
        {
            metric_type = aType;

            project_id = "";
            project_name = "";
            metric_value = 0;
        }

        public string project_id { get; set; }
        public string project_name { get; set; }
        public string metric_type { get; set; }
        public int metric_value { get; set; }

    }
}
