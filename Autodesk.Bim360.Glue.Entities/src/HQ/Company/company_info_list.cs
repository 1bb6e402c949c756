/*
 * Extends partner_company_info with a service_company_id Guid and a status string.
 */
using System;

namespace Autodesk.Bim360.Glue.Entities.HQ.Company
{
    public class company_info_list : partner_company_info
    {
        public Guid service_company_id { get; set; }

        public string status { get; set; }
    }
}
