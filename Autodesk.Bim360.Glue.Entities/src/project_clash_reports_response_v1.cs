/*
 * Lists the clash reports of one project with its identifying strings. setupDoc builds two sample
 * model_clash_report entries.
 */
using System;

namespace Autodesk.Bim360.Glue.Entities
{
    [Serializable]
    public class project_clash_reports_response_v1
    {
        // auto generated default constructor ... use setupDoc to give fields sample values
        public project_clash_reports_response_v1() { }

        public void setupDoc()
        {
            project_id = "The BIM 360 Glue Project ID";
            project_name = "The name for the project (URL Encoded)";
            company_id = "The Company ID for the Project";
            // A literal kept equal by hand to the array length on the next line. If that length
            // changes, update both.
            report_count = 2;                       
            clash_reports = new model_clash_report[2];
            clash_reports[0] = new model_clash_report();
            clash_reports[0].setupDoc();
            clash_reports[1] = new model_clash_report();
            clash_reports[1].setupDoc();
        }

        // fields
        public string project_id { get; set; }
        public string project_name { get; set; }
        public string company_id { get; set; }
        public int report_count { get; set; }
        public model_clash_report[] clash_reports { get; set; }
    }
}
