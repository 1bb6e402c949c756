/*
 * Extends partner_company_info with ea_account_id and ea_company_id Guids.
 */
using System;

namespace Autodesk.Bim360.Glue.Entities.HQ.Company
{
    public class update_company : partner_company_info
    {
        public Guid ea_account_id { get; set; }
        public Guid ea_company_id { get; set; }
    }
}
