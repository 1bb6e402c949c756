/*
 * A serializable record pairing an abus_project_id and abus_project_name with a glue_company_id
 * and glue_project_id, all strings.
 */
using System;


namespace Autodesk.Bim360.Glue.Entities
{

    [Serializable]
    public class ABusProjectInfo
    {

        public string abus_project_id { get; set; }
        public string abus_project_name { get; set; }
        public string glue_company_id { get; set; }
        public string glue_project_id { get; set; }


    }
}
