/*
 * Holds a service_company_id Guid and a status string, both settable.
 */
using System;

namespace Autodesk.Bim360.Glue.Entities.HQ.Company
{
    public class company_updated
    {
        public Guid service_company_id { get; set; }
        public string status { get; set; }
    }
}
