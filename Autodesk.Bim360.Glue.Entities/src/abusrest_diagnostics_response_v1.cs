/*
 * A serializable diagnostics record. The constructor sets status and detailed message to empty and
 * timing to zero, while app_server and abus_project_list, a list of ABusProjectInfo, stay null
 * until set.
 */
using System;
using System.Collections.Generic;


namespace Autodesk.Bim360.Glue.Entities
{

    [Serializable]
    public class abusrest_diagnostics_response_v1
    {


        public abusrest_diagnostics_response_v1()
        {
            abus_status = "";
            abus_detailed_message = "";
            abus_timing_seconds = 0;
        }


        public string abus_status { get; set; }
        public string abus_detailed_message { get; set; }
        public double abus_timing_seconds { get; set; }
        public string app_server { get; set; }
        public List<ABusProjectInfo> abus_project_list { get; set; }


    }
}
