/*
 * A serializable company description: ids, name, user type and contract type as strings, plus a
 * list of permission strings. With no constructor, every property starts null.
 */
using System;
using System.Collections.Generic;

namespace Autodesk.Bim360.Glue.Entities
{

    [Serializable]
    public class company_info
    {

        public string company_id { get; set; }
        public string company_name { get; set; }
        public string user_type { get; set; }
        public string contract_type { get; set; }
        public string company_guid { get; set; }
        public string company_hq_guid { get; set; }
        public List<string> permissions { get; set; }

    }
}
